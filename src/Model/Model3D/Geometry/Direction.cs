/*
 * Three-component directions. Direction stores fixed values given at construction. ModelDirection
 * re-reads its components from the owning object or topology through Check on every X, Y or Z
 * access. BaseDirection's owner-bound constructors tag the geometry as GeometryType.Direction.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Базовый класс направления</summary>
	public abstract class BaseDirection : Geometry
	{
		internal BaseDirection()
		{
		}

		internal BaseDirection(Object3D pObject, IntPtr Method) : base(pObject, (IntPtr)(int)GeometryType.Direction, Method)
		{
		}

		internal BaseDirection(ModelTopol pTopol, IntPtr Method) : base(pTopol, (IntPtr)(int)GeometryType.Direction, Method)
		{
		}

		public abstract double X { get; }
		public abstract double Y { get; }
		public abstract double Z { get; }
	}

	/// <summary>Направление</summary>
	public class Direction : BaseDirection
	{
		private double m_X;
		private double m_Y;
		private double m_Z;

		public Direction(double x, double y, double z)
		{
			m_X = x;
			m_Y = y;
			m_Z = z;
		}

		public Direction(BaseDirection direction)
		{
			// A null source leaves all three components at 0.
			if (direction != null)
			{
				m_X = direction.X;
				m_Y = direction.Y;
				m_Z = direction.Z;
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

	/// <summary>Направление модели</summary>
	public class ModelDirection : BaseDirection
	{
		/// <summary>
		/// Cache of the last successful read; the values stay 0 until a read succeeds.
		/// </summary>
		private double m_X;
		private double m_Y;
		private double m_Z;

		internal ModelDirection(Object3D pObject, IntPtr Method) : base(pObject, Method)
		{
		}

		internal ModelDirection(ModelTopol pTopol, IntPtr Method) : base(pTopol, Method)
		{
		}

		internal override unsafe void Check()
		{
			double* data = stackalloc double[3];
			// If the read fails, the previous values are kept, so a getter returns the last good
			// components or zeros.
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
				// Each getter does a fresh native read, so reading X, Y and Z makes three separate
				// calls.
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
