/*
 * Provides a plain point and a model-backed point behind the same abstract X, Y and Z. Point3D
 * fixes its values at construction. ModelPoint3D re-reads three doubles through GetModelData
 * before returning each coordinate.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Базовый класс точки</summary>
	public abstract class BasePoint3D : Geometry
	{
		internal BasePoint3D()
		{
		}

		internal BasePoint3D(Object3D pObject, IntPtr Method) : base(pObject, (IntPtr)(int)GeometryType.Point, Method)
		{
		}

		internal BasePoint3D(ModelTopol pTopol, IntPtr Method) : base(pTopol, (IntPtr)(int)GeometryType.Point, Method)
		{
		}

		public abstract double X { get; }
		public abstract double Y { get; }
		public abstract double Z { get; }
	}

	/// <summary>Точка</summary>
	public class Point3D : BasePoint3D
	{
		private double m_X;
		private double m_Y;
		private double m_Z;

		public Point3D(double x, double y, double z)
		{
			m_X = x;
			m_Y = y;
			m_Z = z;
		}

		public Point3D(BasePoint3D point)
		{
			// A null source leaves the point at the default (0, 0, 0).
			if (point != null)
			{
				m_X = point.X;
				m_Y = point.Y;
				m_Z = point.Z;
			}
		}

		public override double X
		{
			get { return m_X; }
		}

		public override double Y
		{
			get { return m_Y; }
		}

		public override double Z
		{
			get { return m_Z; }
		}
	}

	/// <summary>Точка модели</summary>
	public class ModelPoint3D : BasePoint3D
	{
		private double m_X;
		private double m_Y;
		private double m_Z;

		internal ModelPoint3D(Object3D pObject, IntPtr Method) : base(pObject, Method)
		{
		}

		internal ModelPoint3D(ModelTopol pTopol, IntPtr Method) : base(pTopol, Method)
		{
		}

		internal override unsafe void Check()
		{
			// After a failed read the previous coordinates remain, which start at zero. Each
			// getter calls Check on its own, so X, Y and Z of one point can come from different
			// reads if the model changes between them.
			double* data = stackalloc double[3];
			if (GetModelData(data, 3))
			{
				m_X = data[0];
				m_Y = data[1];
				m_Z = data[2];
			}
		}

		public override double X
		{
			get
			{
				Check();
				return m_X;
			}
		}

		public override double Y
		{
			get
			{
				Check();
				return m_Y;
			}
		}

		public override double Z
		{
			get
			{
				Check();
				return m_Z;
			}
		}
	}
}
