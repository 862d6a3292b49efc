using System;
using System.Collections;

using System.Collections.Generic;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Данные о пересечении кривой с поверхностью.
	/// </summary>
	public sealed partial class IntersectCurveSurfaceData : IEnumerable, IEnumerator, IDisposable
	{
		/// <summary>
		/// Перечень для кривой с поверхностью.
		/// </summary>
		public class Intersection
		{
			/// <summary>
			/// Описывает тип точки пересечения кривой с поверхностью.
			/// </summary>
			public enum IntersectionType
			{
				/// <summary>
				/// The order sets the values 0 to 3, and the indexer casts the native type codes
				/// straight to this enum, so reordering changes what each code means.
				/// </summary>
				Simple,		// Просто пересечение
				Start,		// Начальная точка
				End,		// Конечная точка
				Tangent		// Каcание
			}

			/// <summary>
			/// Инициализирует новый экземпляр Intersection.
			/// </summary>
			/// <param name="point">Трехмерная точка пересечения.</param>
			/// <param name="param">Параметр на кривой.</param>
			/// <param name="uv">Двухмерная точка на поверхности.</param>
			/// <param name="type">Тип пересечения кривой с поверхностью.</param>
			internal Intersection(BasePoint3D point, double param, UV uv, IntersectionType type)
			{
				m_pPoint = point;
				m_dParam = param;
				m_UV = uv;
				m_Type = type;
			}

			/// <summary>
			/// Трехмерная точка пересечения.
			/// </summary>
			public BasePoint3D Coord { get => m_pPoint; }
			/// <summary>
			/// Параметр на кривой.
			/// </summary>
			public double Param { get => m_dParam; }
			/// <summary>
			/// Двухмерная точка на поверхности.
			/// </summary>
			public UV UV { get => m_UV; }
			/// <summary>
			/// Тип пересечения кривой с поверхностью.
			/// </summary>
			public IntersectionType Type { get => m_Type; }

			private BasePoint3D m_pPoint;
			private double m_dParam;
			private UV m_UV;
			private IntersectionType m_Type;
		}

		/// <summary>
		/// Длина данных.
		/// </summary>
		public uint Length {
			// The count is stored as int and exposed as uint; a negative count would come out as a
			// very large length.
			get { return (uint)m_n_vectors; }
		}

		internal int m_nElement;

		internal int m_n_vectors;
#pragma warning restore
		/// <summary>
		/// The four native arrays are parallel: each has m_n_vectors entries, and index i in each
		/// describes the same intersection.
		/// </summary>
		internal unsafe global::PK_VECTOR_s* /*, intersection points*/			m_vectors = null;
#pragma warning restore
		internal unsafe global::UvPoint* /*, parameters of u-v space*/			m_uvs = null;
#pragma warning restore
		internal unsafe double* /*, parametric interfal*/						m_ts = null;
#pragma warning restore
		internal unsafe int* /*, transversal, start or end of element list*/	m_types = null;

		internal unsafe IntersectCurveSurfaceData(int n_vectors, global::PK_VECTOR_s* vectors, global::UvPoint* uvs, double* ts, int* types)
		{
			m_n_vectors = n_vectors;
			m_vectors = vectors;
			m_uvs = uvs;
			m_ts = ts;
			m_types = types;
			// Starts at -1 so that the first MoveNext moves to element 0.
			m_nElement = -1;
		}

		private void OnDispose()
		{
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			// A zero count makes this a no-op, so calling it again after the count is cleared does
			// nothing.
			if (m_n_vectors > 0)
			{
				Module1.pai(m_vectors);
				Module1.pai(m_uvs);
				Module1.pai(m_ts);
				Module1.pai(m_types);
				// Clearing the count stops a second Dispose or finalizer call from passing the
				// same arrays on again.
				m_n_vectors = 0;
			}
		}

		/// <summary>
		/// Возвращает перечислитель, предназначенный для перебора IntersectCurveSurfaceData.
		/// </summary>
		/// <returns>Перечислитель, предназначенный для перебора IntersectCurveSurfaceData.</returns>
		public IEnumerator GetEnumerator()
		{
			// Returns the object itself after resetting it, so every loop over one instance shares
			// a single position, and starting a loop restarts any other.
			Reset();
			return this;
		}

		/// <summary>
		/// Возвращает текущий элемент перечислителя.
		/// </summary>
		public object Current {
			// Before the first MoveNext or after the end, the cast turns the index into an
			// out-of-range value (for example -1 becomes 4294967295), so the result is null.
			get { return this[(uint)m_nElement]; }
		}

		/// <summary>
		/// Перемещает перечислитель IntersectCurveSurfaceData к следующему элементу.
		/// </summary>
		/// <returns>True, если в коллекции имеется следующий элемент, и перечислитель успешно смещен,
		/// false, если достигнут конец коллекции.</returns>
#pragma warning disable HAA0502
		public bool MoveNext()
		{
			int num = m_nElement + 1;
			m_nElement = num;
			// The unsigned compare also returns false once the counter passes int.MaxValue and
			// wraps to a negative value.
			return (uint)num < (uint)m_n_vectors;
		}
#pragma warning restore HAA0502

		/// <summary>
		/// Сброс перечислителя.
		/// </summary>
		public void Reset()
		{
			m_nElement = -1;
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected void Dispose(bool disposing)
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
}
