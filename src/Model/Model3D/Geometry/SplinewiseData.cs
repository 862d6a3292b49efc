/*
 * Wraps a native point-wise spline description produced by the kernel. It exposes the degree and a
 * lazily created, enumerable Positions view whose elements pair a point with a knot value. Setting
 * Coord or Knot on a Position that belongs to a set writes it back through the set's indexer; a
 * standalone Position only changes its own fields.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using SelroLia.Model.Internal;
using PK_BCURVE_splinewise_sf_t = PK_BCURVE_splinewise_sf_s;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Описание сплайна в поточечном представлении.
	/// </summary>
	public sealed partial class SplinewiseData : IDisposable
	{
		internal unsafe PK_BCURVE_splinewise_sf_t* m_pData;

		private Positions m_pPoints;

		internal unsafe SplinewiseData(PK_BCURVE_splinewise_sf_t* data)
		{
			m_pData = data;
			m_pPoints = null;
		}

		/// <summary>
		/// Возвращает или задает степень сплайна.
		/// </summary>
		public unsafe UInt32 Degree
		{
			get
			{
				return (UInt32)(*(Int32*)m_pData);
			}
			// Unlike PiecewiseData, the degree here is writable, and the value goes straight into
			// the first Int32 of the native buffer.
			set
			{
				*(Int32*)m_pData = (Int32)value;
			}
		}
		/// <summary>
		/// Возвращает набор точек сплайна.
		/// </summary>
		public Positions Points
		{
			get
			{
				// Created once on first access, then shared by every caller along with its
				// enumeration position.
				if (m_pPoints == null)
				{
					m_pPoints = new Positions(this);
				}
				return m_pPoints;
			}
		}

		#region Implementation IDisposable

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
		{
			if (disposing)
			{
				ReleaseManaged();
			}
			else
			{
				ReleaseUnmanaged();
			}
		}
		/// <summary>
		/// Освобождает ресурсы, используемые объектом.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		#endregion

		/// <summary>
		/// Набор точек сплайна.
		/// </summary>
		public partial class Positions : IEnumerator, IEnumerable
		{
			internal Int32 m_nElement;
			internal SplinewiseData m_pSpline;
			internal UInt32 m_nMemory;

			/// <summary>
			/// Возвращает перечислитель для всего набора.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				// Returns the set itself after resetting it to -1, so each loop over Points starts
				// again from the beginning.
				Reset();
				return this;
			}

			public virtual Object Current
			{
				get
				{
					return this[(UInt32)m_nElement];
				}
			}

			public virtual void Reset()
			{
				m_nElement = -1;
			}

			/// <summary>
			/// Точка сплайна со значением узла.
			/// </summary>
			public class Position : ICloneable
			{
				private Positions m_pPositions;
				private UInt32 m_nIndex;
				private BasePoint3D m_pPoint;
				private Double m_dKnot;

				/// <summary>
				/// Возвращает или задает координаты точки.
				/// </summary>
				public BasePoint3D Coord
				{
					get
					{
						return new Point3D(m_pPoint);
					}
					set
					{
						m_pPoint = value;
						var positions = m_pPositions;
						if (positions != null)
						{
							// Writes the whole Position back at its own index; with a null owning
							// set only the local field changes.
							positions[m_nIndex] = this;
						}
					}
				}
				/// <summary>
				/// Возвращает или задает значение узла.
				/// </summary>
				public Double Knot
				{
					get
					{
						return m_dKnot;
					}
					set
					{
						m_dKnot = value;
						var positions = m_pPositions;
						if (positions != null)
						{
							positions[m_nIndex] = this;
						}
					}
				}

				public Position(BasePoint3D point, Double knot)
				{
					m_pPositions = null;
					// A standalone position has no owning set and UInt32.MaxValue as its index, so
					// its setters never write back.
					m_nIndex = UInt32.MaxValue;
					m_pPoint = point;
					m_dKnot = knot;
				}

				public static implicit operator Position(BasePoint3D point)
				{
					// A bare point converts to a position with knot 0.0.
					return new Position(point, 0.0);
				}

				public virtual Object Clone()
				{
					Double knot = m_dKnot;
					// The clone keeps the knot, wraps the point in a new Point3D and has no owning
					// set.
					return new Position(new Point3D(m_pPoint), knot);
				}
			}
		}

		/// <summary>
		/// Тип концов сплайна.
		/// </summary>
		public enum EndType : int
		{
			Periodic = 0,
			Natural = 1,
			ClampedVector = 2,
		}
	}
}
