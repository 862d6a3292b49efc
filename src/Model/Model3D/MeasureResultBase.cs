/*
 * A base class for objects that expose their handle as a pointer to a native MeasureResult,
 * through read and write accessors; the constructor forwards the handle and the auto-delete flag.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using SelroLia.CAD;
using SelroLia.Model.Import;
using SelroLia.Model.Model3D.Geometry;

using LocalSystem = SelroLia.Model.Model3D.Geometry.LocalCoordinateSystem;
using Type = SelroLia.Model.Model3D.Geometry.Type;

namespace SelroLia.Model.Model3D
{
	public class MeasureResultBase : Object3D
	{
		internal MeasureResultBase(IntPtr handle,
		[MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(handle, autoDelete)
		{
		}
		/// <summary>
		/// Both accessors are virtual, and each calls GC.KeepAlive after converting its handle so
		/// the wrapper stays reachable until the pointer is taken.
		/// </summary>
		internal virtual unsafe global::MeasureResult* Get
		{
			get
			{
				IntPtr nativeHandle = base.HandleForGet;
				void* pointer = nativeHandle.ToPointer();
				GC.KeepAlive(this);
				return (global::MeasureResult*)pointer;
			}
		}

		internal virtual unsafe global::MeasureResult* Set
		{
			get
			{
				IntPtr nativeHandle = base.HandleForSet;
				void* pointer = nativeHandle.ToPointer();
				GC.KeepAlive(this);
				return (global::MeasureResult*)pointer;
			}
		}
	}
}
