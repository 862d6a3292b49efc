/*
 * Wraps a native local coordinate system that is either borrowed from a ModelObject or held on its
 * own. With an owner, GetNative first reads the owner's set or get handle and throws
 * ObjectDisposedException when it is zero, so the wrapper stops working once the owner is gone.
 * Without an owner, only the stored pointer is checked. Only the owner-less constructor can set
 * autoDel, and only then does disposal free the native object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SelroLia.Model.Cam;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Units;

namespace SelroLia.Model.Model3D.Cam
{
	[SuppressMessage("Microsoft.Usage", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class LcsGeometry : IDisposable
	{
		private ModelObject _owner;
		private unsafe LCSystem* _native;
		private bool _autoDel;

		internal unsafe LcsGeometry(ModelObject owner, LCSystem* native)
		{
			_owner = owner;
			_native = native;
			_autoDel = false;
		}
		internal unsafe LcsGeometry(LCSystem* native, [MarshalAs(UnmanagedType.U1)] bool autoDel)
		{
			_owner = null;
			_native = native;
			_autoDel = autoDel;
		}

		internal unsafe LCSystem* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			ModelObject owner = _owner;
			if (owner != null)
			{
				IntPtr handle;
				if (forSet)
				{
					handle = owner.HandleForSet;
				}
				else
				{
					handle = owner.HandleForGet;
				}
				if (handle == IntPtr.Zero)
				{
					throw new ObjectDisposedException("LcsGeometry");
				}
			}
			LCSystem* native = _native;
			if (native == null)
			{
				throw new ObjectDisposedException("LcsGeometry");
			}
			return native;
		}

		~LcsGeometry()
		{
			OnDispose();
		}

		/// <summary>
		/// When autoDel is false the pointer is left untouched, so a borrowed LcsGeometry keeps
		/// working after Dispose for as long as its owner's handles are valid.
		/// </summary>
		private unsafe void OnDispose()
		{
			if (_autoDel)
			{
				LCSystem* native = _native;
				if (native != null)
				{
					Module1.delete((void*)native, 96uL);
					_native = null;
				}
			}
		}
		public unsafe BasePoint3D Origin
		{
			get
			{
				// The LCSystem pointer is reinterpreted as a Vector3d, so the origin is read from
				// the start of the native coordinate-system data.
				BasePoint3D point3d = Module1.PointFromVector((TFM.SSE.Vector3d*)GetNative(false));
				GC.KeepAlive(this);
				return point3d;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.OnDispose();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
