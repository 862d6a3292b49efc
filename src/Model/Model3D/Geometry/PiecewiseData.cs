/*
 * Wraps a native piecewise spline description that the kernel filled in, and exposes it as nested
 * enumerable views: the spline holds segments, and each segment holds weighted control points.
 * Each view keeps a reference to its parent, so an attached view reads through the owning
 * PiecewiseData's native buffer. Setting a coordinate or weight on an attached ControlPoint writes
 * it back through the segment indexer. Each collection serves as its own enumerator and is reset
 * by GetEnumerator.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using SelroLia.Model.Internal;
using PK_BCURVE_piecewise_sf_t = PK_BCURVE_piecewise_sf_s;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Описание сплайна в кусочном представлении.
	/// </summary>
	public sealed partial class PiecewiseData : IDisposable
	{
		/// <summary>
		/// Native buffer held by this object; its first Int32 is the degree, which Degree and
		/// Segment.Length read directly.
		/// </summary>
		internal unsafe PK_BCURVE_piecewise_sf_t* m_pData;

		private SegmentsSet m_pSegmentsSet;

		internal unsafe PiecewiseData(PK_BCURVE_piecewise_sf_t* data)
		{
			m_pData = data;
			m_pSegmentsSet = null;
		}

		/// <summary>
		/// Возвращает степень сплайна.
		/// </summary>
		public unsafe UInt32 Degree
		{
			get
			{
				return (UInt32)(*(Int32*)m_pData);
			}
		}
		/// <summary>
		/// Возвращает набор сегментов сплайна.
		/// </summary>
		public SegmentsSet Segments
		{
			get
			{
				// The set is created on first access and then reused, so every caller shares one
				// set and its enumeration position.
				if (m_pSegmentsSet == null)
				{
					m_pSegmentsSet = new SegmentsSet(this);
				}
				return m_pSegmentsSet;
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
		/// Набор сегментов сплайна.
		/// </summary>
		public partial class SegmentsSet : IEnumerator, IEnumerable
		{
			internal Int32 m_nElement;
			internal PiecewiseData m_pSpline;
			internal UInt32 m_nMemory;

			/// <summary>
			/// Возвращает перечислитель для всего набора.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				// Returns the set itself after resetting it to -1, so two loops over the same set
				// share one position.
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
			/// Сегмент сплайна.
			/// </summary>
			public partial class Segment : IEnumerator, IEnumerable, ICloneable
			{
				internal Int32 m_nElement;
				internal UInt32 m_nIndex;
				internal SegmentsSet m_pSegmentsSet;
				internal unsafe Double* m_pCoeffs;
				internal UInt32 m_nDegree;
				internal Boolean m_bRational;
				internal UInt32 m_nDimension;

				/// <summary>
				/// Возвращает количество контрольных точек сегмента.
				/// </summary>
				public unsafe UInt32 Length
				{
					get
					{
						var segmentsSet = m_pSegmentsSet;
						if (segmentsSet != null)
						{
							// An attached segment reads the spline's degree from the native buffer
							// and adds one, so degree 3 gives 4 control points; a detached segment
							// uses its own m_nDegree plus one.
							return (UInt32)(*(Int32*)segmentsSet.m_pSpline.m_pData + 1);
						}
						return m_nDegree + 1u;
					}
				}
				/// <summary>
				/// Возвращает или задает контрольную точку сегмента.
				/// </summary>
				/// <param name="index">Индекс контрольной точки.</param>
				public ControlPoint this[UInt32 index]
				{
					get
					{
						return new ControlPoint(this, index);
					}
					set
					{
						SetControlPoint(index, value);
					}
				}

				/// <summary>
				/// Возвращает перечислитель для всех контрольных точек.
				/// </summary>
				public virtual IEnumerator GetEnumerator()
				{
					Reset();
					return this;
				}

				public virtual Object Current
				{
					get
					{
						UInt32 index = (UInt32)m_nElement;
						return new ControlPoint(this, index);
					}
				}

				[return: MarshalAs(UnmanagedType.U1)]
				public virtual Boolean MoveNext()
				{
					m_nElement = m_nElement + 1;
					// The position is advanced before the check, so after Reset (-1) the first
					// call tests index 0; with Length 4, calls return true for 0 through 3 and
					// false after that.
					return m_nElement >= 0 && (UInt32)m_nElement < Length;
				}

				public virtual void Reset()
				{
					m_nElement = -1;
				}

				/// <summary>
				/// Контрольная точка сегмента с весом.
				/// </summary>
				public partial class ControlPoint : ICloneable
				{
					private Segment m_pSegment;
					private UInt32 m_nIndex;
					private BasePoint3D m_pPoint;
					private Double m_dWeight;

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
							var segment = m_pSegment;
							if (segment != null)
							{
								// An attached point writes itself back at its own index through
								// the segment setter, which calls SetControlPoint; with a null
								// segment only the local field changes.
								segment[m_nIndex] = this;
							}
						}
					}
					/// <summary>
					/// Возвращает или задает вес точки.
					/// </summary>
					public Double Weight
					{
						get
						{
							return m_dWeight;
						}
						set
						{
							m_dWeight = value;
							var segment = m_pSegment;
							if (segment != null)
							{
								segment[m_nIndex] = this;
							}
						}
					}

					public ControlPoint(BasePoint3D point, Double weight)
					{
						m_pSegment = null;
						// A standalone point has a null segment and UInt32.MaxValue as its index,
						// so its setters never write back.
						m_nIndex = UInt32.MaxValue;
						m_pPoint = point;
						m_dWeight = weight;
					}

					public static implicit operator ControlPoint(BasePoint3D point)
					{
						return new ControlPoint(point, 1.0);
					}

					public virtual Object Clone()
					{
						Double weight = m_dWeight;
						// The clone keeps the weight, wraps the coordinates in a new Point3D and
						// has no segment, so it is detached.
						return new ControlPoint(new Point3D(m_pPoint), weight);
					}
				}
			}
		}
	}
}
