/*
 * Gives indexed access to a B-curve's native vertex and knot arrays. ControlPoints converts
 * between stored vertices and Cartesian points with weights. KnotSequence pairs each knot value
 * with its multiplicity. Both read and write straight through the spline's m_pData and call
 * GC.KeepAlive so the owner stays reachable until the pointer work ends. vpp clears both cached
 * wrappers before vpq hands the native arrays and struct over.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class SplineData {
    private void vpp() {
      this.m_pPoints = (SplineData.ControlPoints)null;
      this.m_pKnots = (SplineData.KnotSequence)null;
      this.vpq();
    }

    /// <summary>
    /// Passes vertex, knot_mult and knot to Module1.pai and the 64-byte struct to Module1.delete,
    /// then clears m_pData so a repeat call stops at the null check.
    /// </summary>
    private unsafe void vpq() {
      PK_BCURVE_sf_s* pData = this.m_pData;
      if (pData == null)
        return;
      Module1.pai((void*)pData->vertex);
      Module1.pai((void*)pData->knot_mult);
      Module1.pai((void*)pData->knot);
      Module1.delete((void*)pData, 64UL);
      this.m_pData = (PK_BCURVE_sf_s*)null;
    }

    public partial class ControlPoints {
      internal unsafe ControlPoints(SplineData spline) {
        this.m_pSpline = spline;
        this.m_nElement = -1;
        // Records the vertex count as it stands at construction.
        this.m_nMemory = this.Length;
      }

      public unsafe uint Length => (uint)this.m_pSpline.m_pData->n_vertices;

      public unsafe ControlPoint this[uint index] {
        get {
          if (index >= this.Length)
            return (ControlPoint)null;
          PK_BCURVE_sf_s* pData = this.m_pSpline.m_pData;
          // Each vertex spans vertex_dim doubles, so index 3 with vertex_dim 4 starts at offset
          // 12.
          double* vertex = pData->vertex + index * (uint)pData->vertex_dim;
          double weight = pData->is_rational != 0 ? vertex[3] : 1.0;
          // Rational vertices store coordinates multiplied by the weight, so they are divided
          // back: stored (2, 4, 6, 2) yields point (1, 2, 3) with weight 2. Non-rational vertices
          // divide by 1.0 and come out unchanged.
          ControlPoint point = new ControlPoint(this, index, (BasePoint3D)new Point3D(vertex[0] / weight, vertex[1] / weight, vertex[2] / weight), weight);
          GC.KeepAlive((object)this);
          return point;
        }
        set {
          if (index >= this.Length || value == null)
            return;
          PK_BCURVE_sf_s* pData = this.m_pSpline.m_pData;
          double* vertex = pData->vertex + index * (uint)pData->vertex_dim;
          BasePoint3D coord = value.Coord;
          double weight = value.Weight;
          if (pData->is_rational != 0) {
            // This is the inverse of the getter: point (1, 2, 3) with weight 2 is stored as (2, 4,
            // 6, 2).
            vertex[0] = coord.X * weight;
            vertex[1] = coord.Y * weight;
            vertex[2] = coord.Z * weight;
            vertex[3] = weight;
          } else {
            vertex[0] = coord.X;
            vertex[1] = coord.Y;
            vertex[2] = coord.Z;
          }
          GC.KeepAlive((object)this);
        }
      }

      public virtual bool MoveNext() {
        int num = this.m_nElement + 1;
        this.m_nElement = num;
        // From the -1 start, the first call tests index 0; the uint cast turns a negative cursor
        // into a value no Length can exceed.
        return (uint)num < this.Length;
      }
    }

    public partial class KnotSequence {
      internal unsafe KnotSequence(SplineData spline) {
        this.m_pSpline = spline;
        this.m_nElement = -1;
        this.m_nMemory = this.Length;
      }

      public unsafe uint Length => (uint)this.m_pSpline.m_pData->n_knots;

      public unsafe Knot this[uint index] {
        get {
          if (index >= this.Length)
            return (Knot)null;
          PK_BCURVE_sf_s* pData = this.m_pSpline.m_pData;
          // Multiplicity is stored as a native int and widened to uint here; the setter casts it
          // back.
          Knot knot = new Knot(this, index, pData->knot[index], (uint)pData->knot_mult[index]);
          GC.KeepAlive((object)this);
          return knot;
        }
        set {
          if (index >= this.Length || value == null)
            return;
          PK_BCURVE_sf_s* pData = this.m_pSpline.m_pData;
          pData->knot[index] = value.Value;
          pData->knot_mult[index] = (int)value.Multiplicity;
          GC.KeepAlive((object)this);
        }
      }

      public virtual bool MoveNext() {
        int num = this.m_nElement + 1;
        this.m_nElement = num;
        return (uint)num < this.Length;
      }
    }
  }
}
