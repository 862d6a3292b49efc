/*
 * Axis geometry made of a point and a direction. Axis copies the given point and direction at
 * construction. ModelAxis has no values until Check reads six doubles from the model, point first
 * and then direction, and it refreshes them on every Point or Direction read.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Базовый класс оси</summary>
	public abstract class BaseAxis : Geometry
	{
		internal BaseAxis()
		{
		}

		/// <summary>
		/// The geometry type Axis is passed to the base as a pointer-sized number.
		/// </summary>
		internal BaseAxis(Object3D pObject, IntPtr Method) : base(pObject, (IntPtr)(int)GeometryType.Axis, Method)
		{
		}

		internal BaseAxis(ModelTopol pTopol, IntPtr Method) : base(pTopol, (IntPtr)(int)GeometryType.Axis, Method)
		{
		}

		/// <summary>Точка оси</summary>
		public abstract BasePoint3D Point { get; }

		/// <summary>Направление оси</summary>
		public abstract BaseDirection Direction { get; }
	}

	/// <summary>Ось</summary>
	public class Axis : BaseAxis
	{
		private Point3D m_pPoint;
		private Direction m_pDirection;

		public Axis(BasePoint3D point, BaseDirection direction)
		{
			m_pPoint = new Point3D(point);
			m_pDirection = new Direction(direction);
		}

		public override BasePoint3D Point
		{
			get { return m_pPoint; }
		}

		public override BaseDirection Direction
		{
			get { return m_pDirection; }
		}
	}

	/// <summary>Ось модели</summary>
	public class ModelAxis : BaseAxis
	{
		private Point3D m_pPoint;
		private Direction m_pDirection;

		internal ModelAxis(Object3D pObject, IntPtr Method) : base(pObject, Method)
		{
		}

		internal ModelAxis(ModelTopol pTopol, IntPtr Method) : base(pTopol, Method)
		{
		}

		internal override unsafe void Check()
		{
			double* data = stackalloc double[6];
			// If the read fails, the previous point and direction remain; before any successful
			// read, both are null.
			if (GetModelData(data, 6))
			{
				m_pPoint = new Point3D(data[0], data[1], data[2]);
				m_pDirection = new Direction(data[3], data[4], data[5]);
			}
		}

		public override BasePoint3D Point
		{
			get
			{
				// Check runs on every access, so each read goes back to the model.
				Check();
				return m_pPoint;
			}
		}

		public override BaseDirection Direction
		{
			get
			{
				Check();
				return m_pDirection;
			}
		}
	}
}
