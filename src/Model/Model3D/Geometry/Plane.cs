/*
 * Describes planes by origin, normal and X axis. ModelPlane fetches all three from the model on
 * every property read: its Check fills a nine-double stack buffer through GetModelData.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Базовый класс плоскости</summary>
	public abstract class BasePlane : Geometry
	{
		internal BasePlane()
		{
		}

		/// <summary>
		/// The type argument passed to the base is IntPtr.Zero, whereas points pass
		/// GeometryType.Point.
		/// </summary>
		internal BasePlane(Object3D pObject, IntPtr Method) : base(pObject, IntPtr.Zero, Method)
		{
		}

		internal BasePlane(ModelTopol pTopol, IntPtr Method) : base(pTopol, IntPtr.Zero, Method)
		{
		}

		/// <summary>Начало координат плоскости</summary>
		public abstract BasePoint3D Origin { get; }

		/// <summary>Нормаль плоскости</summary>
		public abstract BaseDirection Normal { get; }

		/// <summary>Направление оси X плоскости</summary>
		public abstract BaseDirection XAxis { get; }
	}

	/// <summary>Плоскость модели</summary>
	public class ModelPlane : BasePlane
	{
		private Point3D m_pOrigin;
		private Direction m_pNormal;
		private Direction m_pXAxis;

		internal ModelPlane(Object3D pObject, IntPtr Method) : base(pObject, Method)
		{
		}

		internal ModelPlane(ModelTopol pTopol, IntPtr Method) : base(pTopol, Method)
		{
		}

		internal override unsafe void Check()
		{
			// The buffer holds the origin in slots 0-2, the normal in 3-5 and the X axis in 6-8.
			// If GetModelData returns false, the fields keep their previous values, which are null
			// before the first successful read.
			double* data = stackalloc double[9];
			if (GetModelData(data, 9))
			{
				m_pOrigin = new Point3D(data[0], data[1], data[2]);
				m_pNormal = new Direction(data[3], data[4], data[5]);
				m_pXAxis = new Direction(data[6], data[7], data[8]);
			}
		}

		public override BasePoint3D Origin
		{
			get
			{
				Check();
				return m_pOrigin;
			}
		}

		public override BaseDirection Normal
		{
			get
			{
				Check();
				return m_pNormal;
			}
		}

		public override BaseDirection XAxis
		{
			get
			{
				Check();
				return m_pXAxis;
			}
		}
	}
}
