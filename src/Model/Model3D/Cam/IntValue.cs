/*
 * Exposes a native integer CAM value. The BaseValue pointer is narrowed through Module1.lns, then
 * read with Module1.lng or written with Module1.lnh. The write requires an editable value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Model.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	public class IntValue : VariableValue
	{
		internal unsafe IntValue(SelroLia.Cam.IntValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((SelroLia.Cam.VariableValue*)native, isOwner)
		{
		}

		internal unsafe SelroLia.Cam.IntValue* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.IntValue* native = Module1.lns(((BaseValue)this).GetNative(forSet));
			GC.KeepAlive(this);
			return native;
		}
		public unsafe int Value
		{
			get
			{
				SelroLia.Cam.IntValue* native = Module1.lns(((BaseValue)this).GetNative(false));
				GC.KeepAlive(this);
				int value = Module1.lng(native);
				GC.KeepAlive(this);
				return value;
			}
			set
			{
				SelroLia.Cam.IntValue* native = Module1.lns(((BaseValue)this).GetNative(true));
				GC.KeepAlive(this);
				Module1.lnh(native, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// A null IntValue converts to 0, so to callers a missing value and a stored zero look the
		/// same.
		/// </summary>
		public static implicit operator int(IntValue val)
		{
			int value;
			if (val != null)
			{
				value = val.Value;
			}
			else
			{
				value = 0;
			}
			return value;
		}
	}
}
