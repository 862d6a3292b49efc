/*
 * Reads a piecewise curve's native coefficient block one segment at a time. SegmentsSet derives
 * the segment count from the vertex count. Each Segment points at its own slice of the shared
 * coeffs array, and each ControlPoint copies one point and weight out of that slice when it is
 * built. ReleaseManaged drops the cached SegmentsSet and then runs ReleaseUnmanaged, whose null
 * check makes any repeat call do nothing.
 */
using System;

using PK_BCURVE_piecewise_sf_t = PK_BCURVE_piecewise_sf_s;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed partial class PiecewiseData
	{
		private void ReleaseManaged()
		{
			m_pSegmentsSet = null;
			ReleaseUnmanaged();
		}

		/// <summary>
		/// Passes the coeffs array to Module1.pai and the struct with its size to Module1.delete,
		/// then clears m_pData so later calls stop at the null check.
		/// </summary>
		private unsafe void ReleaseUnmanaged()
		{
			PK_BCURVE_piecewise_sf_t* data = m_pData;
			if (data == null)
				return;
			Module1.pai(data->coeffs);
			Module1.delete(data, (ulong)sizeof(PK_BCURVE_piecewise_sf_t));
			m_pData = null;
		}

		public partial class SegmentsSet
		{
			internal SegmentsSet(PiecewiseData spline)
			{
				m_pSpline = spline;
				m_nElement = -1;
				m_nMemory = Length;
			}

			public unsafe UInt32 Length
			{
				get
				{
					PK_BCURVE_piecewise_sf_t* data = m_pSpline.m_pData;
					// The struct's leading Int32, which Segment also reads as its degree, means
					// degree+1 vertices per segment. For example, 12 vertices at degree 3 give 12
					// / 4 = 3 segments, and integer division drops any remainder.
					return (UInt32)(data->n_vertices / (*(Int32*)data + 1));
				}
			}

			public Segment this[UInt32 index]
			{
				get
				{
					if (index >= Length)
						return null;
					return new Segment(this, index);
				}
			}

			public virtual Boolean MoveNext()
			{
				// The cursor starts at -1, so the first call moves to element 0.
				m_nElement = m_nElement + 1;
				return m_nElement >= 0 && (UInt32)m_nElement < Length;
			}

			public partial class Segment
			{
				internal unsafe Segment(SegmentsSet segmentsSet, UInt32 index)
				{
					PK_BCURVE_piecewise_sf_t* data = segmentsSet.m_pSpline.m_pData;
					m_nElement = -1;
					m_nIndex = index;
					m_pSegmentsSet = segmentsSet;
					m_nDegree = (UInt32)(*(Int32*)data);
					m_nDimension = (UInt32)data->dim;
					m_bRational = data->dim == 4;
					// Each segment owns (degree+1)*dim doubles. For index 2, degree 3 and dim 4,
					// the slice starts 2*4*4 = 32 doubles into coeffs.
					m_pCoeffs = data->coeffs + index * (m_nDegree + 1) * m_nDimension;
				}

				public virtual Object Clone()
				{
					Segment segment = (Segment)MemberwiseClone();
					// The copy shares the coefficient pointer but restarts its own enumeration at
					// -1.
					segment.m_nElement = -1;
					return segment;
				}

				internal unsafe void GetControlPoint(UInt32 index, out BasePoint3D point, out Double weight)
				{
					// Coordinates are read as stored, without dividing by the weight; any
					// dimension other than 4 yields weight 1.0.
					Double* coeff = m_pCoeffs + index * m_nDimension;
					weight = m_bRational ? coeff[3] : 1.0;
					point = new Point3D(coeff[0], coeff[1], coeff[2]);
				}

				private unsafe void SetControlPoint(UInt32 index, ControlPoint point)
				{
					if (index >= Length || point == null)
						return;
					Double* coeff = m_pCoeffs + index * m_nDimension;
					BasePoint3D coord = point.Coord;
					coeff[0] = coord.X;
					coeff[1] = coord.Y;
					coeff[2] = coord.Z;
					if (m_bRational)
						coeff[3] = point.Weight;
					GC.KeepAlive(this);
				}

				public partial class ControlPoint
				{
					internal ControlPoint(Segment segment, UInt32 index)
					{
						BasePoint3D point;
						Double weight;
						segment.GetControlPoint(index, out point, out weight);
						m_pSegment = segment;
						m_nIndex = index;
						m_pPoint = point;
						m_dWeight = weight;
					}
				}
			}
		}
	}
}
