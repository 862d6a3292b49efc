/*
 * Wraps a native blend data object that is allocated in the constructor, collects left-wall faces,
 * runs against one body and is freed on explicit disposal. The object is reached only through the
 * gener pointer. Run passes it together with the body's handle and hands the resulting body handle
 * to AddRunResult.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> that blends faces together, rounded with the required radius.
	/// </summary>
	public class ThreeFaceBlendGenerator : BodyGenerator
	{
		#region Внутренние данные
		private Body m_body;
		private BaseTopol spine;
		private IntPtr gener;
		#endregion Внутренние данные

		public unsafe ThreeFaceBlendGenerator(ProxyObject3D @object, Body body)
			: base(@object)
		{
			// l_ becomes true only after every step succeeds, so if allocation or creation throws,
			// the finally block disposes the base object.
			bool l_ = false;
			try
			{
				m_body = body;
				// Allocates native memory of the same size that Close later passes to delete, then
				// constructs the blend data in it; a null allocation leaves gener as IntPtr.Zero.
				FF3BlendData* l_pBlend = (FF3BlendData*)Module1.@new(144UL);
				gener = l_pBlend != null ? (IntPtr)Module1.FF3BlendData_Create(l_pBlend) : IntPtr.Zero;
				l_ = true;
			}
			finally
			{
				if (l_ == false)
				{
					base.Dispose(true);
				}
			}
		}

		
		/// <summary>
		/// Frees the native object only when the pointer is set, then clears it, so repeated calls
		/// do nothing.
		/// </summary>
		unsafe private void CloseThreeFaceBlendGenerator()
		{
			FF3BlendData* l_pBlend = (FF3BlendData*)gener.ToPointer();
			if (l_pBlend != null)
			{
				Module1.FF3BlendData_Close(l_pBlend);
				Module1.delete(l_pBlend, 144UL);
				gener = IntPtr.Zero;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Add a <see cref="BaseFace"/> to use as one of the left walls.
		/// </summary>
		unsafe public void AddFaceToLeftWall(BaseTopol face)
		{
			var nGenerator = gener;
			var nFace = face.GetNativeTopol();
			// Treats the blend data pointer as a face array and appends the native face handle to
			// it.
			Module1.nisl_array_append((SizedBlock50*)nGenerator.ToPointer(), nFace);
			GC.KeepAlive(this);
		}

		public BaseTopol Spine
		{
			get { return spine; }
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			int body = Module1.FF3BlendData_Run((FF3BlendData*)gener.ToPointer(), m_body.BodyHandle);
			return AddRunResult(body);
		}

		/// <summary>
		/// Only explicit disposal frees the native blend data; the finalizer path calls just the
		/// base Dispose(false).
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.CloseThreeFaceBlendGenerator();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}

			base.Dispose(false);
			return;
		}
	}
}
