/*
 * Indexers over intersection results held in parallel native arrays. Each one copies element i
 * into a new managed object and returns null when i is not below the stored count. Curve-surface
 * results combine the point, the curve parameter, the surface uv pair and the type. PointData
 * yields points only. CurveData wraps the i-th curve handle without copying and adds its parameter
 * bounds and type.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed partial class IntersectCurveSurfaceData
	{
		/// <summary>
		/// Возвращает точку пересечения по индексу.
		/// </summary>
		public unsafe Intersection this[uint index]
		{
			get
			{
				if (index >= (uint)m_n_vectors)
					return null;
				PK_VECTOR_s* vector = m_vectors + index;
				// The uv array runs parallel to the point array, so entry i belongs to point i.
				UvPoint* uv = m_uvs + index;
				Intersection res = new Intersection(new Point3D(vector->coord[0], vector->coord[1], vector->coord[2]), m_ts[index], new UV(uv->param[0], uv->param[1]), (Intersection.IntersectionType)m_types[index]);
				GC.KeepAlive(this);
				return res;
			}
		}
	}

	public sealed partial class IntersectSurfaceData
	{
		public partial class PointData
		{
			/// <summary>
			/// Возвращает точку пересечения по индексу.
			/// </summary>
			public unsafe BasePoint3D this[uint index]
			{
				get
				{
					if (index >= (uint)m_n_vectors)
						return null;
					PK_VECTOR_s* vector = m_vectors + index;
					Point3D res = new Point3D(vector->coord[0], vector->coord[1], vector->coord[2]);
					GC.KeepAlive(this);
					return res;
				}
			}
		}

		public partial class CurveData
		{
			/// <summary>
			/// Возвращает линию пересечения по индексу.
			/// </summary>
			public unsafe Intersection this[uint index]
			{
				get
				{
					if (index >= (uint)m_n_curves)
						return null;
					PK_INTERVAL_s* bound = m_bounds + index;
					// The curve handle is wrapped with makeCopy false.
					Intersection res = new Intersection(new Curve(m_curves[index], false), new Interval(bound->value[0], bound->value[1]), (Intersection.IntersectionType)m_types[index]);
					GC.KeepAlive(this);
					return res;
				}
			}
		}
	}
}
