/*
 * Wraps a native interpolation value holder for one point. GetValue asks the holder for the value
 * that belongs to a given study result, and Dispose frees the holder. The instance owns the holder
 * pointer it receives and nulls it after freeing, so a second Dispose does nothing.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Drawing;
	using SelroLia.Model;
	using SelroLia.Model.Measure;
	using SelroLia.Model.Model3D;
	using SelroLia.Model.Model3D.Geometry;
	using SelroLia.Reporting.Model;

	internal class MeasureInPointDataImpl: MeasureInPointData, System.IDisposable
	{
		private unsafe tfcae.an.InterapolationValueHolder* pointHolder;
		
		internal unsafe MeasureInPointDataImpl(tfcae.an.InterapolationValueHolder* holder, SelroLia.Model.Model3D.Geometry.BasePoint3D point)
				: 
				base(point)
		{
			this.pointHolder = holder;
		}
		
		public override unsafe bool GetValue(StudyResult studyResult, out double result)
		{
			// result is zeroed first, so callers get 0.0 together with false when the study result
			// or the holder is missing.
			result = 0.0;
			if ((studyResult == null) || (this.pointHolder == null))
			{
				return false;
			}
			bool ret = Module1.tfcae_an__InterapolationValueHolder__GetValue(this.pointHolder, ((CTF3DExternalEntity*)(studyResult.HandleForGet.ToPointer())), out result);
			// Both objects are kept alive because raw pointers taken from each are in use during
			// the native call.
			System.GC.KeepAlive(studyResult);
			System.GC.KeepAlive(this);
			return ret;
		}
		
		private unsafe void DestroyInterapolationValueHolder()
		{
			tfcae.an.InterapolationValueHolder* holder = this.pointHolder;
			if ((holder != null))
			{
				NativeMethods.DestroyValueHolder(((NativeLayouts.Blob8Long130*)(holder)));
				NativeMethods.delete(((void*)(holder)), 8UL);
				// Clearing the field makes GetValue return false after disposal.
				this.pointHolder = null;
			}
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DestroyInterapolationValueHolder();
			}
			else
			{
				this.DestroyInterapolationValueHolder();
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
}
