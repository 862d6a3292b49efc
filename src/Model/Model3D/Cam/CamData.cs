/*
 * Wraps a native CamData object and forwards settings and machinings to it through Module1 calls.
 * When autoDel is set, disposal or finalization passes the native object to Module1.lml and frees
 * it with Module1.delete. In either case the pointer is then cleared, and every member afterwards
 * throws ObjectDisposedException. Both properties are write-only, and nothing here reads native
 * state back.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SelroLia.Model.Cam;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Units;
using SelroLia.Model.Param.String;
using SelroLia.Model.Math;

namespace SelroLia.Model.Model3D.Cam
{
	[SuppressMessage("Microsoft.Usage", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public sealed class CamData : IDisposable
	{
		private unsafe SelroLia.Cam.CamData* _native;
		/// <summary>
		/// True when this wrapper must release the native object in OnDispose; false leaves its
		/// lifetime to whoever created it.
		/// </summary>
		private bool _autoDel;

		internal unsafe CamData(SelroLia.Cam.CamData* native, [MarshalAs(UnmanagedType.U1)] bool autoDel)
		{
			_native = native;
			_autoDel = autoDel;
		}

		internal unsafe SelroLia.Cam.CamData* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.CamData* @native = _native;
			if (@native == null)
			{
				throw new ObjectDisposedException("CamData");
			}
			return @native;
		}

		~CamData()
		{
			OnDispose();
		}

		/// <summary>
		/// Runs from both Dispose and the finalizer; because _native is cleared at the end, a
		/// second call finds null and frees nothing again.
		/// </summary>
		private unsafe void OnDispose()
		{
			if (_autoDel)
			{
				SelroLia.Cam.CamData* @native = _native;
				if (@native != null)
				{
					Module1.lml(@native);
					Module1.delete((void*)@native, 64uL);
				}
			}
			_native = null;
		}
		public unsafe bool IsApplicationAndFileInfoNeeded
		{
			[param: MarshalAs(UnmanagedType.U1)] set
			{
				SelroLia.Cam.CamData* @native = _native;
				if (@native == null)
				{
					throw new ObjectDisposedException("CamData");
				}
				Module1.lms(@native, value);
				GC.KeepAlive(this);
			}
		}

		public unsafe int MaxDecimalPlaces
		{
			set
			{
				SelroLia.Cam.CamData* @native = _native;
				if (@native == null)
				{
					throw new ObjectDisposedException("CamData");
				}
				Module1.lmr(@native, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// mach must not be null, because its GetNative is called directly; its pointer is taken
		/// for reading and handed to Module1.lmq.
		/// </summary>
		public unsafe void AddMachining(Machining mach)
		{
			SelroLia.Cam.CamData* @native = _native;
			if (@native == null)
			{
				throw new ObjectDisposedException("CamData");
			}
			SelroLia.Cam.CamData* ptr = @native;
			SelroLia.Cam.Machining* native2 = mach.GetNative(false);
			Module1.lmq(ptr, native2);
			GC.KeepAlive(this);
		}
		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
