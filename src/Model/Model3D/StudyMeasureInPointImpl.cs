/*
 * Owns a native interpolation factory holder and uses it to create per-point measurement objects.
 * FindPoint passes the point's X, Y and Z to the factory and wraps any returned holder in a
 * MeasureInPointDataImpl. That object then owns the holder and must be disposed on its own.
 * Dispose frees the factory holder and nulls the pointer, so later FindPoint calls return null.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Model.Measure;
	using SelroLia.Model.Model3D;
	using SelroLia.Model.Model3D.Surface;
	using SelroLia.Model.Model3D.Geometry;
	using SelroLia.Model;
	using SelroLia.Drawing;

	internal class StudyMeasureInPointImpl: StudyMeasureInPoint, System.IDisposable
	{
		
		private unsafe tfcae.an.FeaInterapolationFactoryHolder* factoryHolder;

		internal unsafe StudyMeasureInPointImpl(tfcae.an.FeaInterapolationFactoryHolder* holder)
		{
			this.factoryHolder = holder;
		}

		public override unsafe MeasureInPointData FindPoint(SelroLia.Model.Model3D.Geometry.BasePoint3D point)
		{
			// A null point, a disposed factory, or a point the factory does not find each give
			// null instead of an exception.
			if ((point != null) && (this.factoryHolder != null))
			{
				tfcae.an.InterapolationValueHolder* holder = Module1.tfcae_an__FeaInterapolationFactoryHolder__FindPoint(this.factoryHolder, point.X, point.Y, point.Z);
				if ((holder != null))
				{
					System.GC.KeepAlive(this);
					return new MeasureInPointDataImpl(holder, point);
				}
			}
			System.GC.KeepAlive(this);
			return null;
		}

		private unsafe void DestroyFeaInterapolationFactory()
		{
			tfcae.an.FeaInterapolationFactoryHolder* holder = this.factoryHolder;
			if ((holder != null))
			{
				NativeMethods.DestroyFactoryHolder(((NativeLayouts.Blob8Long129*)(holder)));
				NativeMethods.delete(((void*)(holder)), 8UL);
				// Nulling the field makes a repeated Dispose a no-op.
				this.factoryHolder = null;
			}
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DestroyFeaInterapolationFactory();
			}
			else
			{
				this.DestroyFeaInterapolationFactory();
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
