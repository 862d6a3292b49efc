/*
 * Exposes the interpolation data of a splinewise curve, where each native point has a matching
 * knot at the same index. Positions reads and writes a point and its knot together. ReleaseManaged
 * clears the cached Positions and then ReleaseUnmanaged hands the points array, the knots array
 * and the struct over, clearing m_pData so the release happens once.
 */
using System;

using PK_BCURVE_splinewise_sf_t = PK_BCURVE_splinewise_sf_s;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed partial class SplinewiseData
	{
		private void ReleaseManaged()
		{
			m_pPoints = null;
			ReleaseUnmanaged();
		}

		private unsafe void ReleaseUnmanaged()
		{
			PK_BCURVE_splinewise_sf_t* data = m_pData;
			if (data == null)
				return;
			Module1.pai(data->points);
			Module1.pai(data->knots);
			Module1.delete(data, (ulong)sizeof(PK_BCURVE_splinewise_sf_t));
			m_pData = null;
		}

		public partial class Positions
		{
			internal Positions(SplinewiseData spline)
			{
				m_pSpline = spline;
				m_nElement = -1;
				m_nMemory = Length;
			}

			public unsafe UInt32 Length
			{
				get
				{
					return (UInt32)m_pSpline.m_pData->n_points;
				}
			}

			public unsafe Position this[UInt32 index]
			{
				get
				{
					if (index >= Length)
						return null;
					PK_BCURVE_splinewise_sf_t* data = m_pSpline.m_pData;
					// Points are dim doubles apart, but only the first three slots are read and
					// written.
					Double* point = data->points + index * (UInt32)data->dim;
					Position position = new Position(new Point3D(point[0], point[1], point[2]), data->knots[index]);
					GC.KeepAlive(this);
					return position;
				}
				set
				{
					if (index >= Length || value == null)
						return;
					PK_BCURVE_splinewise_sf_t* data = m_pSpline.m_pData;
					Double* point = data->points + index * (UInt32)data->dim;
					BasePoint3D coord = value.Coord;
					point[0] = coord.X;
					point[1] = coord.Y;
					point[2] = coord.Z;
					data->knots[index] = value.Knot;
					GC.KeepAlive(this);
				}
			}

			public virtual Boolean MoveNext()
			{
				m_nElement = m_nElement + 1;
				// Starting from -1, the first call reaches index 0; the sign test guards the uint
				// cast.
				return m_nElement >= 0 && (UInt32)m_nElement < Length;
			}
		}
	}
}
