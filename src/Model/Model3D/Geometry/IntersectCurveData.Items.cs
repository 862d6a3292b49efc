/*
 * Builds an Intersection from entry i of the native arrays: the point, both parameters m_ts_1[i]
 * and m_ts_2[i], and the type. An index at or past the count gives null.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class IntersectCurveData {
    public unsafe Intersection this[uint index] {
      get {
        if (index >= (uint)this.m_n_vectors)
          return (Intersection)null;
        PK_VECTOR_s* vector = this.m_vectors + index;
        Intersection res = new Intersection((BasePoint3D)new Point3D(vector->coord[0], vector->coord[1], vector->coord[2]), this.m_ts_1[index], this.m_ts_2[index], (Intersection.IntersectionType)this.m_types[index]);
        GC.KeepAlive((object)this);
        return res;
      }
    }
  }
}
