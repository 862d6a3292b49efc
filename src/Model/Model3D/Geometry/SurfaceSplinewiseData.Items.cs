/*
 * Reads the interpolation data of a splinewise surface. This is a grid of points addressed row by
 * row, u and v knot lists with one knot per point in that direction, and four edge boundary
 * conditions given as derivative vectors. All reads go straight to the native struct. OnDispose
 * clears the eleven cached wrappers, then OnFinalize hands the seven native arrays and the
 * 208-byte struct over and clears m_pData.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed partial class SurfaceSplinewiseData
	{
		public partial class Positions
		{
			public partial class PositionsRow
			{
				/// <summary>
				/// Количество точек в ряду.
				/// </summary>
				public unsafe uint Length
				{
					get { return (uint)m_pPositions.m_pSpline.m_pData->n_v_points; }
				}

				/// <summary>
				/// Возвращает точку ряда.
				/// </summary>
				public unsafe BasePoint3D this[uint index]
				{
					get
					{
						if (index >= Length)
							return null;
						PK_BSURF_splinewise_sf_s* data = m_pPositions.m_pSpline.m_pData;
						// Points are stored row by row along u, dim doubles each, and only the
						// first three are read. With 4 v points and dim 3, row 1, index 2 starts
						// at (1*4+2)*3 = 18.
						double* point = data->points + (m_nU * (uint)data->n_v_points + index) * (uint)data->dim;
						Point3D res = new Point3D(point[0], point[1], point[2]);
						GC.KeepAlive(this);
						return res;
					}
				}
			}

			/// <summary>
			/// Количество рядов точек.
			/// </summary>
			public unsafe uint Length
			{
				get { return (uint)m_pSpline.m_pData->n_u_points; }
			}

			/// <summary>
			/// Возвращает ряд точек.
			/// </summary>
			public PositionsRow this[uint index]
			{
				get
				{
					if (index < Length)
						return new PositionsRow(this, index);
					return null;
				}
			}

			public virtual bool MoveNext()
			{
				int num = m_nElement + 1;
				m_nElement = num;
				return (uint)num < Length;
			}
		}

		public partial class Knots
		{
			/// <summary>
			/// Количество узлов.
			/// </summary>
			public unsafe uint Length
			{
				get
				{
					PK_BSURF_splinewise_sf_s* data = m_pSpline.m_pData;
					return (uint)(m_bIsU ? data->n_u_points : data->n_v_points);
				}
			}

			/// <summary>
			/// Возвращает значение узла.
			/// </summary>
			public unsafe double this[uint index]
			{
				get
				{
					if (index >= Length)
						return 0.0;
					PK_BSURF_splinewise_sf_s* data = m_pSpline.m_pData;
					double res = m_bIsU ? data->u_knots[index] : data->v_knots[index];
					GC.KeepAlive(this);
					return res;
				}
			}
		}

		public partial class BoundaryCondition
		{
			private unsafe double* GetDerivs()
			{
				PK_BSURF_splinewise_sf_s* data = m_pSpline.m_pData;
				switch (m_nEdge)
				{
					// Edge 0 is lower u, 1 is lower v and 2 is upper u; every other value falls
					// through to upper v.
					case 0:
						return data->lower_u_derivs;
					case 1:
						return data->lower_v_derivs;
					case 2:
						return data->upper_u_derivs;
					default:
						return data->upper_v_derivs;
				}
			}

			/// <summary>
			/// Количество векторов граничного условия.
			/// </summary>
			public unsafe uint Length
			{
				get
				{
					PK_BSURF_splinewise_sf_s* data = m_pSpline.m_pData;
					// A null derivative array means the condition is absent, so the length is 0.
					if (GetDerivs() == null)
						return 0;
					// Even edges, the u edges, hold one vector per v point; odd edges hold one per
					// u point.
					return (uint)((m_nEdge & 1) == 0 ? data->n_v_points : data->n_u_points);
				}
			}

			/// <summary>
			/// Возвращает вектор граничного условия.
			/// </summary>
			public unsafe BaseDirection this[uint index]
			{
				get
				{
					if (index >= Length)
						return null;
					// Vectors are packed three doubles apart, whatever the surface dimension.
					double* deriv = GetDerivs() + index * 3;
					Direction res = new Direction(deriv[0], deriv[1], deriv[2]);
					GC.KeepAlive(this);
					return res;
				}
			}
		}

		private void OnDispose()
		{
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
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			PK_BSURF_splinewise_sf_s* data = m_pData;
			if (data == null)
				return;
			Module1.pai(data->points);
			Module1.pai(data->u_knots);
			Module1.pai(data->v_knots);
			Module1.pai(data->lower_u_derivs);
			Module1.pai(data->lower_v_derivs);
			Module1.pai(data->upper_u_derivs);
			Module1.pai(data->upper_v_derivs);
			Module1.delete(data, 208UL);
			m_pData = null;
		}
	}
}
