/*
 * Exposes a B-surface's native control net and knot vectors. ControlNet yields rows along u, and
 * each ControlPoints row indexes vertices along v, converting between stored vertices and points
 * with weights. KnotSequence serves either the u or the v knots, according to a flag fixed at
 * construction. OnDispose clears the cached net and both knot sequences. OnFinalize then hands the
 * five native arrays and the 104-byte struct over and clears m_pData.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed partial class SurfaceSplineData
	{
		public partial class ControlNet
		{
			public partial class ControlPoints
			{
				public partial class ControlPoint
				{
					internal ControlPoint(ControlPoints points, uint index)
					{
						double weight;
						m_pControlPoints = points;
						m_nIndex = index;
						m_pPoint = points.GetPoint(index, out weight);
						m_dWeight = weight;
					}
				}

				/// <summary>
				/// Количество контрольных точек в ряду.
				/// </summary>
				public unsafe uint Length
				{
					get { return (uint)m_pNet.m_pSpline.m_pData->n_v_vertices; }
				}

				private unsafe double* GetVertex(uint index)
				{
					PK_BSURF_sf_s* data = m_pNet.m_pSpline.m_pData;
					// Vertices are stored row by row along u. With 5 v vertices and vertex_dim 4,
					// row 2, index 1 starts at (2*5+1)*4 = 44 doubles.
					return data->vertex + (m_nU * (uint)data->n_v_vertices + index) * (uint)data->vertex_dim;
				}

				internal unsafe BasePoint3D GetPoint(uint index, out double weight)
				{
					PK_BSURF_sf_s* data = m_pNet.m_pSpline.m_pData;
					double* vertex = GetVertex(index);
					// Rational vertices hold weighted coordinates, so stored (3, 6, 9, 3) becomes
					// point (1, 2, 3) with weight 3.
					weight = data->is_rational != 0 ? vertex[3] : 1.0;
					return new Point3D(vertex[0] / weight, vertex[1] / weight, vertex[2] / weight);
				}

				internal unsafe void SetPoint(uint index, BasePoint3D point, double weight)
				{
					PK_BSURF_sf_s* data = m_pNet.m_pSpline.m_pData;
					double* vertex = GetVertex(index);
					if (data->is_rational != 0)
					{
						// Multiplying by the weight keeps the stored form that GetPoint divides
						// back out.
						vertex[0] = point.X * weight;
						vertex[1] = point.Y * weight;
						vertex[2] = point.Z * weight;
						vertex[3] = weight;
					}
					else
					{
						vertex[0] = point.X;
						vertex[1] = point.Y;
						vertex[2] = point.Z;
					}
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Количество рядов контрольных точек.
			/// </summary>
			public unsafe uint Length
			{
				get { return (uint)m_pSpline.m_pData->n_u_vertices; }
			}

			/// <summary>
			/// Возвращает ряд контрольных точек.
			/// </summary>
			public ControlPoints this[uint index]
			{
				get
				{
					// An out-of-range row index gives null rather than an exception.
					if (index < Length)
					{
						return new ControlPoints(this, index);
					}
					return null;
				}
			}

			public virtual bool MoveNext()
			{
				int num = m_nElement + 1;
				m_nElement = num;
				// From the -1 start, the first call tests index 0.
				return (uint)num < Length;
			}
		}

		public partial class KnotSequence
		{
			public partial class Knot
			{
				internal Knot(KnotSequence knots, uint index)
				{
					m_pKnotSequence = knots;
					m_nIndex = index;
					m_dValue = knots.GetValue(index);
					m_nMultiplicity = knots.GetMultiplicity(index);
				}
			}

			/// <summary>
			/// isU selects n_u_knots, u_knot and u_knot_mult, or otherwise the v counterparts, for
			/// every later read and write.
			/// </summary>
			internal unsafe KnotSequence(SurfaceSplineData spline, bool isU)
			{
				m_pSpline = spline;
				m_bIsU = isU;
				m_nElement = -1;
				m_nMemory = Length;
			}

			/// <summary>
			/// Количество узлов.
			/// </summary>
			public unsafe uint Length
			{
				get
				{
					PK_BSURF_sf_s* data = m_pSpline.m_pData;
					return (uint)(m_bIsU ? data->n_u_knots : data->n_v_knots);
				}
			}

			internal unsafe double GetValue(uint index)
			{
				PK_BSURF_sf_s* data = m_pSpline.m_pData;
				return m_bIsU ? data->u_knot[index] : data->v_knot[index];
			}

			internal unsafe uint GetMultiplicity(uint index)
			{
				PK_BSURF_sf_s* data = m_pSpline.m_pData;
				return (uint)(m_bIsU ? data->u_knot_mult[index] : data->v_knot_mult[index]);
			}

			/// <summary>
			/// Callers must pass an index below Length, because this method writes without checking
			/// it.
			/// </summary>
			internal unsafe void SetKnot(uint index, double value, uint multiplicity)
			{
				PK_BSURF_sf_s* data = m_pSpline.m_pData;
				if (m_bIsU)
				{
					data->u_knot[index] = value;
					data->u_knot_mult[index] = (int)multiplicity;
				}
				else
				{
					data->v_knot[index] = value;
					data->v_knot_mult[index] = (int)multiplicity;
				}
				GC.KeepAlive(this);
			}
		}

		private void OnDispose()
		{
			m_pNet = null;
			m_pUKnots = null;
			m_pVKnots = null;
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			PK_BSURF_sf_s* data = m_pData;
			if (data == null)
				return;
			Module1.pai(data->vertex);
			Module1.pai(data->u_knot_mult);
			Module1.pai(data->v_knot_mult);
			Module1.pai(data->u_knot);
			Module1.pai(data->v_knot);
			Module1.delete(data, 104UL);
			m_pData = null;
		}
	}
}
