/*
 * Walks a piecewise surface's coefficient grid in four levels. SegmentsSet splits the u vertices
 * into segments and SegmentsRow splits the v vertices. SegmentRow walks one u column inside a
 * segment, and ControlPoint copies a point and weight from there. Every level reaches the data by
 * following parent references back to m_pData. vpf clears the cached set before vpg hands the
 * coeffs array and the 40-byte struct over.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class SurfacePiecewiseData {
    private void vpf() {
      this.m_pSegmentsSet = null;
      this.vpg();
    }

    private unsafe void vpg() {
      PK_BSURF_piecewise_sf_s* pData = this.m_pData;
      if (pData == null)
        return;
      Module1.pai((void*)pData->coeffs);
      Module1.delete((void*)pData, 40UL);
      this.m_pData = null;
    }

    public partial class SegmentsSet {
      public unsafe uint Length {
        get {
          PK_BSURF_piecewise_sf_s* pData = this.m_pSpline.m_pData;
          // The struct's leading int serves as the u degree, just as v_degree does in v. For
          // example, 8 u vertices at degree 3 give 8 / 4 = 2 segment rows.
          return (uint)(pData->n_u_vertices / (*(int*)pData + 1));
        }
      }

      public virtual bool MoveNext() {
        int num = this.m_nElement + 1;
        this.m_nElement = num;
        return num >= 0 && (uint)num < this.Length;
      }

      public partial class SegmentsRow {
        public unsafe uint Length {
          get {
            PK_BSURF_piecewise_sf_s* pData = this.m_pSegmentsSet.m_pSpline.m_pData;
            return (uint)(pData->n_v_vertices / (pData->v_degree + 1));
          }
        }

        public partial class Segment {
          public partial class SegmentRow {
            /// <summary>
            /// Each segment holds v_degree+1 control points along v.
            /// </summary>
            public unsafe uint Length => (uint)(this.m_pSegment.m_pSegmentsRow.m_pSegmentsSet.m_pSpline.m_pData->v_degree + 1);

            private unsafe double* GetCoeff(uint index) {
              Segment segment = this.m_pSegment;
              SegmentsRow row = segment.m_pSegmentsRow;
              PK_BSURF_piecewise_sf_s* pData = row.m_pSegmentsSet.m_pSpline.m_pData;
              // Worked example: with u degree 3, v degree 2, row 1, column 2, segment 1 and index
              // 0, u = 1*4+2 = 6 and v = 1*3+0 = 3. With 9 v vertices and dim 3, the pointer is
              // coeffs + (6*9+3)*3 = coeffs + 171.
              uint u = row.m_nIndex * (uint)(*(int*)pData + 1) + this.m_nIndex;
              uint v = segment.m_nIndex * (uint)(pData->v_degree + 1) + index;
              return pData->coeffs + (u * (uint)pData->n_v_vertices + v) * (uint)pData->dim;
            }

            internal unsafe BasePoint3D GetControlPoint(uint index, out double weight) {
              double* coeff = this.GetCoeff(index);
              // A dimension of 4 carries a weight in the fourth slot. Coordinates are returned as
              // stored, without division by that weight.
              weight = this.m_pSegment.m_pSegmentsRow.m_pSegmentsSet.m_pSpline.m_pData->dim == 4 ? coeff[3] : 1.0;
              return (BasePoint3D)new Point3D(coeff[0], coeff[1], coeff[2]);
            }

            private unsafe void SetControlPoint(uint index, BasePoint3D point, double weight) {
              double* coeff = this.GetCoeff(index);
              coeff[0] = point.X;
              coeff[1] = point.Y;
              coeff[2] = point.Z;
              if (this.m_pSegment.m_pSegmentsRow.m_pSegmentsSet.m_pSpline.m_pData->dim == 4)
                coeff[3] = weight;
              GC.KeepAlive((object)this);
            }

            public partial class ControlPoint {
              internal ControlPoint(SegmentRow row, uint index) {
                double weight;
                this.m_pSegmentRow = row;
                this.m_nIndex = index;
                this.m_pPoint = row.GetControlPoint(index, out weight);
                this.m_dWeight = weight;
              }
            }
          }
        }
      }
    }
  }
}
