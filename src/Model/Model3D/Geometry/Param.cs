/*
 * UV and Param are small read-only carriers for parameter space. UV fixes a (u, v) pair at
 * construction. Param pairs a start/end Interval with a periodic flag and hands the interval out
 * through its BaseInterval-typed Range.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Точка в пространстве параметров поверхности.
	/// </summary>
	public class UV
	{
		private double m_U;
		private double m_V;

		public UV(double u, double v)
		{
			m_U = u;
			m_V = v;
		}

		public double U { get => m_U; }

		public double V { get => m_V; }
	}

	/// <summary>
	/// Параметризация кривой или поверхности.
	/// </summary>
	public class Param
	{
		private Interval m_pRange;
		private bool m_bPeriodic;

		internal Param(double start, double end, bool periodic)
		{
			m_pRange = new Interval(start, end);
			m_bPeriodic = periodic;
		}

		public BaseInterval Range { get => m_pRange; }

		public bool Periodic { get => m_bPeriodic; }
	}
}
