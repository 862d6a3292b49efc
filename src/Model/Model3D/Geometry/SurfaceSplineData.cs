using System;
using System.Runtime.ExceptionServices;
using System.Collections;

using System.Collections.Generic;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Данные сплайновой поверхности.
	/// </summary>
	public sealed partial class SurfaceSplineData : IDisposable
	{
		/// <summary>
		/// Вид поверхности.
		/// </summary>
		[Serializable]
		public enum SurfaceShape
		{
			Unset			= 0,	// Поверхность не задана
			Arbitrary		= 1,	// Произвольная поверхность
			Planar			= 2,	// Плоскость
			Cylindrical		= 3,	// Цилиндрическая поверхность
			Conical			= 4,	// Коническая поверхность
			Spherical		= 5,	// Сферическая поверхность
			Toroidal		= 6,	// Тороидальная поверхность
			Revolved		= 7,	// Поверхность вращения
			Ruled			= 8,	// Линейчатая поверхность
			GeneralisedCone = 9,	// Коноид
			Quadric			= 10,	// Квадрат
			Swept			= 11	// Смещенная поверхность
		}

		/// <summary>
		/// Фигура выпуклости в направлении нормали.
		/// </summary>
		[Serializable]
		public enum ConvexityType
		{
			Unset		= 0,
			Arbitrary	= 1,
			Convex		= 2,
			Concave		= 3
		}

		/// <summary>
		/// Сетка контрольных точек.
		/// </summary>
		public partial class ControlNet : IEnumerator, IEnumerable
		{
			/// <summary>
			/// Контрольные точки.
			/// </summary>
			public partial class ControlPoints : IEnumerator, IEnumerable
			{
				/// <summary>
				/// Контрольная точка.
				/// </summary>
				public partial class ControlPoint : ICloneable
				{
					/// <summary>
					/// A point built by the public constructor has no owning row, and its index is
					/// uint.MaxValue. Its setters then only change the local fields.
					/// </summary>
					private ControlPoints m_pControlPoints;
					private uint m_nIndex;
					private BasePoint3D m_pPoint;
					private double m_dWeight;


					/// <summary>
					/// Координаты контрольной точки.
					/// </summary>
					public BasePoint3D Coord
					{
						// Each read builds a new Point3D from the stored point, so two reads never
						// return the same object.
						get => new Point3D(m_pPoint);
						set
						{
							// The point is stored locally first and then written back through the
							// owning row's indexer. That indexer ignores an index at or beyond
							// Length, so a point with index uint.MaxValue is never written back.
							m_pPoint = value;
							if (m_pControlPoints != null)
							{
								m_pControlPoints[m_nIndex] = this;
							}
						}
					}

					/// <summary>
					/// Вес.
					/// </summary>
					public double Weight
					{
						get => m_dWeight;
						set
						{
							// Same write-back path as Coord: the coordinates and the weight are
							// passed to the row together.
							m_dWeight = value;
							if (m_pControlPoints != null)
							{
								m_pControlPoints[m_nIndex] = this;
							}
						}
					}

					/// <summary>
					/// Инициализирует ControlPoint.
					/// </summary>
					/// <param name="point">Координаты контрольной точки.</param>
					/// <param name="weight">Вес.</param>
					public ControlPoint(BasePoint3D point, double weight)
					{
						m_pControlPoints = null;
						m_nIndex = uint.MaxValue;
						m_pPoint = point;
						m_dWeight = weight;
					}

					/// <summary>
					/// A bare point converts with weight 1.0, so it can be assigned to a row
					/// element directly.
					/// </summary>
					public static implicit operator SurfaceSplineData.ControlNet.ControlPoints.ControlPoint(BasePoint3D point) { return new SurfaceSplineData.ControlNet.ControlPoints.ControlPoint(point, 1.0); }

					/// <summary>
					/// Создает новый объект, который является копией текущего экземпляра.
					/// </summary>
					/// <returns>Новый объект, который является копией этого экземпляра.</returns>
					public virtual object Clone()
					{
						// The clone gets the public constructor and no owning row, so editing it
						// never writes back to the net.
						double row = this.m_dWeight;
						return new SurfaceSplineData.ControlNet.ControlPoints.ControlPoint(new Point3D(this.m_pPoint), row);
					}

				}

				/// <summary>
				/// Enumeration cursor. It is -1 before the first MoveNext.
				/// </summary>
				internal int m_nElement;

				internal ControlNet m_pNet;

				/// <summary>
				/// Row index of this set of points within the net.
				/// </summary>
				internal uint m_nU;

				/// <summary>
				/// Возвращает выбранный объект ControlPoint.
				/// </summary>
				/// <param name="index">Порядковый номер контрольной точки.</param>
				public ControlPoint this[uint index]
				{
					get
					{
						// An index at or beyond Length returns null instead of throwing.
						if (index < Length)
						{
							// This overload receives the owning row and the index, unlike the
							// public constructor.
							return new ControlPoint(this, index);
						}
						return null;
					}
					set
					{
						// A null value or an out-of-range index is ignored without an error.
						if (index < Length && value != null)
						{
							SetPoint(index, value.Coord, value.Weight);
						}
					}
				}

				internal ControlPoints(ControlNet net, uint index)
				{
					m_nElement = -1; m_pNet = net; m_nU = index;
				}

				/// <summary>
				/// Возвращает перечислитель, предназначенный для перебора ControlPoints.
				/// </summary>
				/// <returns>Перечислитель, предназначенный для перебора ControlPoints.</returns>
				public virtual IEnumerator GetEnumerator()
				{
					// The collection is its own enumerator. Each GetEnumerator call restarts any
					// iteration already in progress on the same instance, and two nested foreach
					// loops share one cursor.
					Reset();
					return this;
				}

				/// <summary>
				/// Возвращает текущий элемент перечислителя.
				/// </summary>
				public virtual object Current
				{
					get
					{
						// Casting -1 gives uint.MaxValue, which fails the check. Current is
						// therefore null before the first MoveNext and after the end.
						uint index = (uint)m_nElement;
						if (index < Length)
						{
							return new ControlPoint(this, index);
						}
						return null;
					}
				}

				/// <summary>
				/// Перемещает перечислитель ControlPoints к следующему элементу.
				/// </summary>
				/// <returns>True, если в коллекции имеется следующий элемент, и перечислитель успешно смещен,
				/// false, если достигнут конец коллекции.</returns>
				public virtual bool MoveNext()
				{
					// The cursor is incremented before the compare. With Length 3, the calls
					// return true for 0, 1 and 2, and false for 3. Further calls keep
					// incrementing.
					int num = this.m_nElement + 1;
					this.m_nElement = num;
					bool result;
					if ((uint)num < this.Length)
					{
						result = true;
					}
					else
					{
						result = false;
					}
					return result;
				}

				/// <summary>
				/// Сброс перечислителя.
				/// </summary>
				public virtual void Reset()
				{
					this.m_nElement = -1;
				}
			}

			internal int m_nElement;

			internal SurfaceSplineData m_pSpline;

			internal ControlNet(SurfaceSplineData spline)
			{
				m_pSpline = spline; m_nElement = -1;
			}

			/// <summary>
			/// Возвращает перечислитель, предназначенный для перебора ControlsNet.
			/// </summary>
			/// <returns>Перечислитель, предназначенный для перебора ControlsNet.</returns>
			public virtual IEnumerator GetEnumerator()
			{
				Reset();
				return this;
			}

			/// <summary>
			/// Возвращает текущий элемент перечислителя.
			/// </summary>
			public virtual object Current
			{
				// Before the first MoveNext this passes (uint)-1, which is uint.MaxValue, to the
				// indexer.
				get { return this[(uint)m_nElement]; }
			}

			/// <summary>
			/// Сброс перечислителя.
			/// </summary>
			public virtual void Reset()
			{
				m_nElement = -1;
			}
		}

		/// <summary>
		/// Последовательность отсчета узлов.
		/// </summary>
		public partial class KnotSequence : IEnumerator, IEnumerable
		{
			/// <summary>
			/// Последовательность узлов.
			/// </summary>
			public partial class Knot : ICloneable
			{
				private KnotSequence m_pKnotSequence;
				private uint m_nIndex;
				private double m_dValue;
				private uint m_nMultiplicity;

				/// <summary>
				/// Значение в узле.
				/// </summary>
				public double Value
				{
					get => m_dValue;
					set
					{
						m_dValue = value;
						if (m_pKnotSequence != null)
						{
							m_pKnotSequence[m_nIndex] = this;
						}
					}
				}

				/// <summary>
				/// Кратность узла.
				/// </summary>
				public uint Multiplicity
				{
					get => m_nMultiplicity;
					set
					{
						m_nMultiplicity = value;
						if (m_pKnotSequence != null)
						{
							m_pKnotSequence[m_nIndex] = this;
						}
					}
				}

				/// <summary>
				/// Инициализирует Knot.
				/// </summary>
				/// <param name="value">Значение в узле.</param>
				/// <param name="multiplicity">Кратность.</param>
				public Knot(double value, uint multiplicity)
				{
					m_pKnotSequence = null;
					m_nIndex = uint.MaxValue;
					m_dValue = value;
					m_nMultiplicity = multiplicity;
				}

				/// <summary>
				/// A bare value converts with multiplicity 1.
				/// </summary>
				public static implicit operator SurfaceSplineData.KnotSequence.Knot(double value) { return new Knot(value, 1u); }

				/// <summary>
				/// Создает новый объект, который является копией текущего экземпляра.
				/// </summary>
				/// <returns>Новый объект, который является копией этого экземпляра.</returns>
				public virtual object Clone()
				{
					// The clone gets the public constructor and no owning sequence, so its setters
					// do not write back.
					uint row = this.m_nMultiplicity;
					double row2 = this.m_dValue;
					return new SurfaceSplineData.KnotSequence.Knot(row2, row);
				}
			}

			internal int m_nElement;

			internal SurfaceSplineData m_pSpline;

			/// <summary>
			/// True for the u-direction sequence and false for the v-direction sequence. This is
			/// set from the UKnots and VKnots getters.
			/// </summary>
			internal bool m_bIsU;

			internal uint m_nMemory;

			/// <summary>
			/// Получить указатель на последовательность текущих узлов.
			/// </summary>
			/// <param name="index">Порядковый номер.</param>
			/// <returns></returns>
			public Knot this[uint index] { get {
					// An index at or beyond Length returns null instead of throwing.
					if (index < Length)
					{
						return new Knot(this, index);
					}
					return null;
				}
				set
				{
					// Value and multiplicity are always written together. A null value or an
					// out-of-range index is ignored.
					if (index < Length && value != null)
					{
						SetKnot(index, value.Value, value.Multiplicity);
					}
				}
			}

			/// <summary>
			/// Возвращает перечислитель, предназначенный для перебора.
			/// </summary>
			/// <returns>Перечислитель, предназначенный для перебора.</returns>
			public virtual IEnumerator GetEnumerator()
			{
				Reset();
				return this;
			}

			/// <summary>
			/// Возвращает текущий элемент перечислителя.
			/// </summary>
			public virtual object Current
			{
				get
				{
					uint index = (uint)m_nElement;
					if (index < Length)
					{
						return new Knot(this, index);
					}
					return null;
				}
			}

			/// <summary>
			/// Перемещает перечислитель к следующему элементу.
			/// </summary>
			/// <returns>True, если в коллекции имеется следующий элемент, и перечислитель успешно смещен,
			/// false, если достигнут конец коллекции.</returns>
			public virtual bool MoveNext()
			{
				int num = this.m_nElement + 1;
				this.m_nElement = num;
				bool result;
				if ((uint)num < this.Length)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}

			/// <summary>
			/// Сброс перечислителя.
			/// </summary>
			public virtual void Reset()
			{
				m_nElement = -1;
			}
		}

		/// <summary>
		/// The native surface data. UDegree reads and writes the first int of this struct.
		/// </summary>
		internal unsafe PK_BSURF_sf_s* m_pData;

		private SurfaceSplineData.ControlNet m_pNet;

		private SurfaceSplineData.KnotSequence m_pUKnots;

		private SurfaceSplineData.KnotSequence m_pVKnots;

		internal unsafe SurfaceSplineData(PK_BSURF_sf_s* data)
		{
			m_pData = data;
			m_pNet = null;
			m_pUKnots = null;
			m_pVKnots = null;
		}

		

		/// <summary>
		/// Порядок в U.
		/// </summary>
		public unsafe uint UDegree { get => (uint)*((int*)m_pData + 0U); set => *((int*)m_pData + 0U) = (int)value; }
		/// <summary>
		/// Контрольные точки.
		/// </summary>
		public ControlNet Points
		{
			get
			{
				// The wrapper is created on first use and then cached. Every caller gets the same
				// instance and so shares its enumeration cursor.
				if (m_pNet == null)
				{
					m_pNet = new ControlNet(this);
				}
				return m_pNet;
			}
		}

		/// <summary>
		/// Последовательность узлов в u.
		/// </summary>
		public KnotSequence UKnots
		{
			get
			{
				if (m_pUKnots == null)
				{
					// The bool selects the u direction. VKnots passes false.
					m_pUKnots = new KnotSequence(this, true);
				}
				return m_pUKnots;
			}
		}

		/// <summary>
		/// Последовательность узлов в v.
		/// </summary>
		public KnotSequence VKnots
		{
			get
			{
				if (m_pVKnots == null)
				{
					m_pVKnots = new KnotSequence(this, false);
				}
				return m_pVKnots;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose(bool disposing)
		{
			// Only an explicit dispose goes through OnDispose. The finalizer path calls OnFinalize
			// alone.
			if (disposing)
			{
				OnDispose();
			}
			else
			{
				OnFinalize();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// After an explicit dispose the finalizer must not run for this object again.
			GC.SuppressFinalize(this);
			// Keeps this object reachable until disposal has finished, so it cannot be finalized
			// while its native data is being released.
			GC.KeepAlive(this);
		}
	}
}
