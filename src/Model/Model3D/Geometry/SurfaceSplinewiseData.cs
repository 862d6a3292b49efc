using System;
using System.Runtime.ExceptionServices;
using System.Collections;

using System.Collections.Generic;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Представление поверхности.
	/// </summary>
	public sealed partial class SurfaceSplinewiseData : IDisposable
	{
		/// <summary>
		/// Узлы представления поверхности.
		/// </summary>
		public partial class Positions : IEnumerator, IEnumerable
		{
			/// <summary>
			/// Строка ряда.
			/// </summary>
			public partial class PositionsRow : IEnumerator, IEnumerable
			{
				/// <summary>
				/// Возвращает перечислитель, предназначенный для перебора ControlsNet.
				/// </summary>
				/// <returns>Перечислитель, предназначенный для перебора ControlsNet.</returns>
				public virtual IEnumerator GetEnumerator()
				{
					// The collection is its own enumerator. A new GetEnumerator call restarts the
					// shared cursor.
					Reset();
					return this;
				}

				/// <summary>
				/// Возвращает текущий элемент перечислителя.
				/// </summary>
				public virtual object Current
				{
					// Before the first MoveNext, or past the end, the index is out of range and
					// this returns null.
					get { return this[(uint)m_nElement]; }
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

				internal int m_nElement;

				internal Positions m_pPositions;

				/// <summary>
				/// Index of the u-row this view reads.
				/// </summary>
				internal uint m_nU;

				internal PositionsRow(Positions net, uint index)
				{
					m_nElement = -1; m_pPositions = net; m_nU = index;
				}
			}

			internal int m_nElement;

			internal SurfaceSplinewiseData m_pSpline;

			internal Positions(SurfaceSplinewiseData spline)
			{
				m_nElement = -1; m_pSpline = spline;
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
				// This returns null before the first MoveNext and after the last row.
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
		/// Последовательность узлов.
		/// </summary>
		public partial class Knots : IEnumerator, IEnumerable
		{
			internal int m_nElement;

			internal SurfaceSplinewiseData m_pSpline;

			/// <summary>
			/// True reads u_knots and n_u_points. False reads the v arrays.
			/// </summary>
			internal bool m_bIsU;

			internal Knots(SurfaceSplinewiseData spline, bool u)
			{
				m_nElement = -1; m_pSpline = spline; m_bIsU = u;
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
				// Out of range, this yields 0.0 boxed rather than null.
				get { return this[(uint)m_nElement]; }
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
		/// Граничные условия.
		/// </summary>
		public partial class BoundaryCondition: IEnumerator, IEnumerable
		{
			/// <summary>
			/// Типы допоточных условий.
			/// </summary>
			public enum EndType
			{
				Periodic = 0,
				Natural = 1,
				ClampedVector = 2,
				ClampedSpline = 3
			}

			internal int m_nElement;

			internal SurfaceSplinewiseData m_pSpline;

			/// <summary>
			/// The edge code, from 0 to 3. It must match the order of the cases in GetDerivs.
			/// </summary>
			internal int m_nEdge;

			/// <summary>
			/// Возвращает текущий элемент перечислителя.
			/// </summary>
			public virtual object Current
			{
				// Out of range, this returns null.
				get { return this[(uint)m_nElement]; }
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

			/// <summary>
			/// Возвращает перечислитель, предназначенный для перебора ControlsNet.
			/// </summary>
			/// <returns>Перечислитель, предназначенный для перебора ControlsNet.</returns>
			public virtual IEnumerator GetEnumerator()
			{
				Reset();
				return this;
			}

			internal BoundaryCondition(SurfaceSplinewiseData spline, int edge)
			{
				m_nElement = -1; m_pSpline = spline; m_nEdge = edge;
			}
		}

		/// <summary>
		/// Поворот.
		/// </summary>
		public class Twist
		{
			internal SurfaceSplinewiseData m_pSpline;

			/// <summary>
			/// The corner code: 0 is lower-u/lower-v, 1 lower-u/upper-v, 2 upper-u/lower-v and 3
			/// upper-u/upper-v.
			/// </summary>
			internal int m_nVertex;

			internal Twist(SurfaceSplinewiseData spline, int vertex)
			{
				m_pSpline = spline; m_nVertex = vertex;
			}
		}

		/// <summary>
		/// The native data. UDegree reads and writes the first int of this struct.
		/// </summary>
		internal unsafe PK_BSURF_splinewise_sf_s* m_pData;

		private SurfaceSplinewiseData.Positions m_pPoints;

		private SurfaceSplinewiseData.Knots m_pUKnots;

		private SurfaceSplinewiseData.Knots m_pVKnots;

		private SurfaceSplinewiseData.BoundaryCondition m_pLowerUBoundary;

		private SurfaceSplinewiseData.BoundaryCondition m_pLowerVBoundary;

		private SurfaceSplinewiseData.BoundaryCondition m_pUpperUBoundary;

		private SurfaceSplinewiseData.BoundaryCondition m_pUpperVBoundary;

		private SurfaceSplinewiseData.Twist m_pLowerULowerV;

		private SurfaceSplinewiseData.Twist m_pLowerUUpperV;

		private SurfaceSplinewiseData.Twist m_pUpperULowerV;

		private SurfaceSplinewiseData.Twist m_pUpperUUpperV;

		internal unsafe SurfaceSplinewiseData(PK_BSURF_splinewise_sf_s* data)
		{
			m_pData = data;
			m_pPoints = null;
			m_pUKnots = null;
			m_pVKnots = null;
			m_pLowerUBoundary = null;
			m_pLowerVBoundary = null;
			m_pUpperUBoundary = null;
			m_pUpperVBoundary = null;
			m_pLowerULowerV = null;
			m_pLowerUUpperV = null;
			m_pUpperULowerV = null;
			m_pUpperUUpperV = null;
		}

		/// <summary>
		/// Порядок сплайна в u.
		/// </summary>
		public unsafe uint UDegree { get => (uint)*((int*)m_pData + 0U); set => *((int*)m_pData + 0U) = (int)value; }

		/// <summary>
		/// Контрольные точки.
		/// </summary>
		public Positions Points
		{
			get
			{
				// Created on first use and cached. All callers share one instance and its cursor.
				if (m_pPoints == null)
				{
					m_pPoints = new Positions(this);
				}
				return m_pPoints;
			}
		}

		/// <summary>
		/// Последовательность узлов в u.
		/// </summary>
		public Knots UKnots
		{
			get
			{
				if (m_pUKnots == null)
				{
					m_pUKnots = new Knots(this, true);
				}
				return m_pUKnots;
			}
		}

		/// <summary>
		/// Последовательность узлов в v.
		/// </summary>
		public Knots VKnots
		{
			get
			{
				if (m_pVKnots == null)
				{
					m_pVKnots = new Knots(this, false);
				}
				return m_pVKnots;
			}
		}

		/// <summary>
		/// Ограничения с нижней границы в u.
		/// </summary>
		public BoundaryCondition LowerUBoundary
		{
			get
			{
				if (m_pLowerUBoundary == null)
				{
					// Code 0 selects lower_u_derivs in GetDerivs. The other boundary getters pass
					// 1, 2 and 3 in that same order.
					m_pLowerUBoundary = new BoundaryCondition(this, 0);
				}
				return m_pLowerUBoundary;
			}
		}

		/// <summary>
		/// Ограничения с нижней границы в v.
		/// </summary>
		public BoundaryCondition LowerVBoundary
		{
			get
			{
				if (m_pLowerVBoundary == null)
				{
					m_pLowerVBoundary = new BoundaryCondition(this, 1);
				}
				return m_pLowerVBoundary;
			}
		}

		/// <summary>
		/// Ограничения с верхней границы в u.
		/// </summary>
		public BoundaryCondition UpperUBoundary
		{
			get
			{
				if (m_pUpperUBoundary == null)
				{
					m_pUpperUBoundary = new BoundaryCondition(this, 2);
				}
				return m_pUpperUBoundary;
			}
		}

		/// <summary>
		/// Ограничения с верхней границы в v.
		/// </summary>
		public BoundaryCondition UpperVBoundary
		{
			get
			{
				if (m_pUpperVBoundary == null)
				{
					m_pUpperVBoundary = new BoundaryCondition(this, 3);
				}
				return m_pUpperVBoundary;
			}
		}

		/// <summary>
		/// Твист нижней u нижней v.
		/// </summary>
		public Twist LowerULowerV
		{
			get
			{
				if (m_pLowerULowerV == null)
				{
					// Codes 0 to 3 follow the corner order noted on m_nVertex.
					m_pLowerULowerV = new Twist(this, 0);
				}
				return m_pLowerULowerV;
			}
		}

		/// <summary>
		/// Твист нижней u и верхней v.
		/// </summary>
		public Twist LowerUUpperV
		{
			get
			{
				if (m_pLowerUUpperV == null)
				{
					m_pLowerUUpperV = new Twist(this, 1);
				}
				return m_pLowerUUpperV;
			}
		}

		/// <summary>
		/// Твист верхней u и нижней v.
		/// </summary>
		public Twist UpperULowerV
		{
			get
			{
				if (m_pUpperULowerV == null)
				{
					m_pUpperULowerV = new Twist(this, 2);
				}
				return m_pUpperULowerV;
			}
		}

		/// <summary>
		/// Твист верхней u и верхней v.
		/// </summary>
		public Twist UpperUUpperV
		{
			get
			{
				if (m_pUpperUUpperV == null)
				{
					m_pUpperUUpperV = new Twist(this, 3);
				}
				return m_pUpperUUpperV;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose(bool disposing)
		{
			// Managed references are cleared only when disposing explicitly. Both paths end in
			// OnFinalize.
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
			GC.SuppressFinalize(this);
			// Keeps this object reachable until the native data has been released.
			GC.KeepAlive(this);
		}
	}
}
