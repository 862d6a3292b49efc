/*
 * Wraps four parallel native arrays of intersection results, one entry per vector, and exposes
 * them as a count and an enumeration. The object is its own enumerator: GetEnumerator resets the
 * cursor and returns this, so nested loops over one instance share a position. Dispose frees all
 * four arrays through Module1.pai and zeroes the count, which also ends any enumeration.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using SelroLia.CAD.Geom;
using System.Collections;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class IntersectCurveData : IEnumerator, IEnumerable, IDisposable {
    /// <summary>
    /// Enumeration cursor; -1 means before the first element.
    /// </summary>
    internal int m_nElement;
    internal int m_n_vectors;
    internal unsafe PK_VECTOR_s* m_vectors;
    internal unsafe double* m_ts_1;
    internal unsafe double* m_ts_2;
    internal unsafe int* m_types;

    public uint Length => (uint)this.m_n_vectors;

    private unsafe void FreeArrays() {
      // A count of zero or less skips freeing, so a second call after the count has been zeroed
      // does nothing.
      if (this.m_n_vectors <= 0)
        return;
      Module1.pai((void*)this.m_vectors);
      Module1.pai((void*)this.m_ts_1);
      Module1.pai((void*)this.m_ts_2);
      Module1.pai((void*)this.m_types);
      this.m_n_vectors = 0;
    }

    internal unsafe IntersectCurveData(int n_vectors, PK_VECTOR_s* vectors, double* ts_1, double* ts_2, int* types) {
      this.m_n_vectors = n_vectors;
      this.m_vectors = vectors;
      this.m_ts_1 = ts_1;
      this.m_ts_2 = ts_2;
      this.m_types = types;
      this.m_nElement = -1;
    }

    private void ReleaseManaged() {}

    public IEnumerator GetEnumerator() { Reset(); return this; }

    public object Current => (object)this[(uint)this.m_nElement];

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext() {
      bool flag;
      int num = this.m_nElement + 1;
      this.m_nElement = num;
      // With three vectors, successive calls move the cursor to 0, 1 and 2 and return true; the
      // fourth reaches 3 and returns false. The num >= 0 test rejects a cursor that wrapped
      // negative.
      if (num >= 0 && (uint)num < (uint)this.m_n_vectors)
        flag = true;
      else
        flag = false;
      return flag;
    }

    public void Reset() => this.m_nElement = -1;

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool bUnmanaged) {
      if (bUnmanaged) {
        this.ReleaseManaged();
        this.FreeArrays();
      } else {
        this.FreeArrays();
      }
    }

    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize((object)this);
      GC.KeepAlive((object)this);
    }

    /// <summary>
    /// One intersection: a point, two parameter values and a kind, all set once by the internal
    /// constructor.
    /// </summary>
    public class Intersection {
      private BasePoint3D m_pPoint;
      private double m_dParam1;
      private double m_dParam2;
      private Intersection.IntersectionType m_Type;

      public BasePoint3D Coord => this.m_pPoint;

      public double Param1 => this.m_dParam1;

      public double Param2 => this.m_dParam2;

      public Intersection.IntersectionType Type => this.m_Type;

      internal Intersection(
        BasePoint3D point,
        double param1,
        double param2,
        Intersection.IntersectionType type) {
        this.m_pPoint = point;
        this.m_dParam1 = param1;
        this.m_dParam2 = param2;
        this.m_Type = type;
      }

      public enum IntersectionType {
        Simple,
        Start,
        End,
        Tangent,
      }
    }
  }
}
