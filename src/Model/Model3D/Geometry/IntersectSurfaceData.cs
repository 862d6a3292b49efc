using System;
using System.Collections;
using System.Collections.Generic;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed partial class IntersectSurfaceData
	{
		/// <summary>
		/// Точки.
		/// </summary>
		public partial class PointData : IEnumerable, IEnumerator, IDisposable
		{
			/// <summary>
			/// Длина данных.
			/// </summary>
			public uint Length {
				// A zero or negative native count gives a length of 0; if it is negative, the cast
				// turns it into a very large length.
				get { return (uint)m_n_vectors; }
			}

			internal int m_nElement;

			internal int m_n_vectors;
#pragma warning restore
			/// <summary>
			/// Holds m_n_vectors points; it is read only through the indexer while the count is
			/// positive.
			/// </summary>
			internal unsafe global::PK_VECTOR_s* m_vectors = null;

			private void OnDispose()
			{
				OnFinalize();
			}

			internal unsafe PointData(int n_vectors, global::PK_VECTOR_s* vectors)
			{
				m_n_vectors = n_vectors;
				m_vectors = vectors;
				m_nElement = -1;
			}

			private unsafe void OnFinalize()
			{
				// A count of zero skips the release, and clearing the count afterwards makes
				// repeated calls harmless.
				if (m_n_vectors > 0)
				{
					Module1.pai(m_vectors);
					m_n_vectors = 0;
				}
			}

			/// <summary>
			/// Возвращает перечислитель, предназначенный для перебора PointData.
			/// </summary>
			/// <returns>Перечислитель, предназначенный для перебора PointData.</returns>
			public virtual IEnumerator GetEnumerator()
			{
				// The object is its own enumerator, so nested loops over the same PointData share
				// one position.
				Reset();
				return this;
			}

			/// <summary>
			/// Возвращает текущий элемент перечислителя.
			/// </summary>
			public virtual object Current {
				// Outside 0..Length-1 the indexer returns null rather than throwing.
				get { return this[(uint)m_nElement]; }
			}

			/// <summary>
			/// Перемещает перечислитель PointData к следующему элементу.
			/// </summary>
			/// <returns>True, если в коллекции имеется следующий элемент, и перечислитель успешно смещен,
			/// false, если достигнут конец коллекции.</returns>
#pragma warning disable HAA0502
			public virtual bool MoveNext()
			{
				int num = m_nElement + 1;
				m_nElement = num;
				// The counter keeps growing after the end, and the unsigned compare keeps
				// returning false.
				return (uint)num < (uint)m_n_vectors;
			}
#pragma warning restore HAA0502

			/// <summary>
			/// Сброс перечислителя.
			/// </summary>
			public virtual void Reset()
			{
				m_nElement = -1;
				return;
			}

			/// <summary>
			/// Explicit disposal and finalization both run the same release.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					OnDispose();
				}
				else
				{
					OnFinalize();
				}
			}

#pragma warning restore HAA0603
			/// <summary>
			/// Закрывает данный объект и вызывает деструктор базового класса.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
				return;
			}
		}

		public partial class CurveData : IEnumerable, IEnumerator, IDisposable
		{
			/// <summary>
			/// Перечень для кривой с поверхностью.
			/// </summary>
			public class Intersection
			{
				/// <summary>
				/// Описывает тип линии пересечения двух поверхностей.
				/// </summary>
				public enum IntersectionType
				{
					/// <summary>
					/// These values must match the native type codes, because the indexer casts
					/// them directly.
					/// </summary>
					Simple   = 0, //	Просто линия пересечения
					Tangent  = 1  // Касательная линия пересечения
				}

				internal Intersection(BaseCurve curve, BaseInterval interval, IntersectionType type)
				{
					m_pCurve = curve; m_pInterval = interval; m_Type = type;
				}

				/// <summary>
				/// Линия пересечения.
				/// </summary>
				public BaseCurve Curve { get => m_pCurve; }
				/// <summary>
				/// Интервал.
				/// </summary>
				public BaseInterval Interval { get => m_pInterval; }
				/// <summary>
				/// Тип пересечения.
				/// </summary>
				public IntersectionType Type { get => m_Type; }

				private BaseCurve m_pCurve;
				private BaseInterval m_pInterval;
				private IntersectionType m_Type;
			}

			/// <summary>
			/// Длина данных.
			/// </summary>
			public uint Length {
				get { return (uint)m_n_curves; }
			}

			internal int m_nElement;

			/// <summary>
			/// m_curves, m_bounds and m_types are parallel arrays, each with m_n_curves entries.
			/// </summary>
			internal int m_n_curves;
#pragma warning restore
			internal unsafe int* m_curves = null;
#pragma warning restore
			internal unsafe PK_INTERVAL_s* m_bounds = null;
#pragma warning restore
			internal unsafe int* m_types = null;

			private void OnDispose()
			{
				OnFinalize();
			}

			internal unsafe CurveData(int n_curves, int* curves, PK_INTERVAL_s* bounds, int* types)
			{
				m_n_curves = n_curves;
				m_curves = curves;
				m_bounds = bounds;
				m_types = types;
				m_nElement = -1;
			}

			private unsafe void OnFinalize()
			{
				// All three arrays are released together, and only while the count is positive;
				// setting it to 0 makes later calls no-ops.
				if (m_n_curves > 0)
				{
					Module1.pai(m_curves);
					Module1.pai(m_bounds);
					Module1.pai(m_types);
					m_n_curves = 0;
				}
			}

			/// <summary>
			/// Возвращает перечислитель, предназначенный для перебора CurveData.
			/// </summary>
			/// <returns>Перечислитель, предназначенный для перебора CurveData.</returns>
			public virtual IEnumerator GetEnumerator()
			{
				// Resetting here means starting a new loop moves any loop already running on this
				// object back to the start.
				Reset();
				return this;
			}

			/// <summary>
			/// Возвращает текущий элемент перечислителя.
			/// </summary>
			public virtual object Current {
				get { return this[(uint)m_nElement]; }
			}

			/// <summary>
			/// Перемещает перечислитель CurveData к следующему элементу.
			/// </summary>
			/// <returns>True, если в коллекции имеется следующий элемент, и перечислитель успешно смещен,
			/// false, если достигнут конец коллекции.</returns>
#pragma warning disable HAA0502
			public virtual bool MoveNext()
			{
				int num = m_nElement + 1;
				m_nElement = num;
				// The unsigned compare gives false for any position at or past the count.
				return (uint)num < (uint)m_n_curves;
			}
#pragma warning restore HAA0502

			/// <summary>
			/// Сброс перечислителя.
			/// </summary>
			public virtual void Reset()
			{
				m_nElement = -1;
				return;
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					OnDispose();
				}
				else
				{
					OnFinalize();
				}
			}

#pragma warning restore HAA0603
			/// <summary>
			/// Закрывает данный объект и вызывает деструктор базового класса.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
				return;
			}
		}

		/// <summary>
		/// Точки.
		/// </summary>
		public PointData Points { get => m_pPoints; }
		/// <summary>
		/// Линии.
		/// </summary>
		public CurveData Curves { get => m_pCurves; }

		internal unsafe IntersectSurfaceData(int n_vectors, global::PK_VECTOR_s* vectors,
										int n_curves, int* curves, PK_INTERVAL_s* bounds, int* types)
		{
			// Points and Curves each own their native arrays and release them in their own
			// Dispose.
			m_pPoints = new PointData(n_vectors, vectors);
			m_pCurves = new CurveData(n_curves, curves, bounds, types);
		}

		internal PointData m_pPoints;
		internal CurveData m_pCurves;
	}
}
