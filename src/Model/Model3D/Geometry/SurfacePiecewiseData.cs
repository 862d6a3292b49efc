/*
 * Presents a native piecewise B-surface record as four nested levels, SegmentsSet, SegmentsRow,
 * Segment and SegmentRow, whose entries are ControlPoint values. Each level is a small view
 * holding its parent and an index. Only the top SegmentsSet is cached; lower views are built anew
 * on each indexer or Current call. Every level is its own enumerator, whose GetEnumerator resets
 * the cursor and returns itself. Dispose(true) calls vpf and Dispose(false) calls vpg.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using SelroLia.CAD.Geom;
using System.Collections;
using SelroLia.Model.Model3D.Importer.General;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class SurfacePiecewiseData : IDisposable {
    internal unsafe PK_BSURF_piecewise_sf_s* m_pData;
    private SegmentsSet m_pSegmentsSet;

    internal unsafe SurfacePiecewiseData(PK_BSURF_piecewise_sf_s* data) {
      this.m_pData = data;
      this.m_pSegmentsSet = null;
    }

    /// <summary>
    /// The degree is the first int of the native record; Segment.Length reads the same field.
    /// </summary>
    public unsafe uint UDegree => (uint)(*(int*)this.m_pData);

    public SegmentsSet Segments {
      get {
        if (this.m_pSegmentsSet == null) {
          this.m_pSegmentsSet = new SegmentsSet(this);
        }
        return this.m_pSegmentsSet;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool bUnmanaged) {
      if (bUnmanaged) {
        this.vpf();
      } else {
        this.vpg();
      }
    }

    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    public partial class SegmentsSet : IEnumerator, IEnumerable {
      internal int m_nElement;
      internal SurfacePiecewiseData m_pSpline;

      /// <summary>
      /// The index is cast to int without a range check, and the row view is built regardless.
      /// </summary>
      public SegmentsRow this[uint index] => new SegmentsRow(this, (int)index);

      internal SegmentsSet(SurfacePiecewiseData spline) {
        this.m_nElement = -1;
        this.m_pSpline = spline;
      }

      public virtual IEnumerator GetEnumerator() { Reset(); return this; }

      /// <summary>
      /// Uses the cursor unchanged, so before MoveNext this builds a row with index -1, which the
      /// row stores as uint.MaxValue.
      /// </summary>
      public virtual object Current => new SegmentsRow(this, m_nElement);

      public virtual void Reset() => this.m_nElement = -1;

      public partial class SegmentsRow : IEnumerator, IEnumerable {
        internal int m_nElement;
        internal SegmentsSet m_pSegmentsSet;
        internal uint m_nIndex;

        /// <summary>
        /// No bounds check at this level; the Segment keeps this row and the index.
        /// </summary>
        public Segment this[uint index] => new Segment(this, index);

        internal SegmentsRow(SegmentsSet spline, int index) {
          this.m_nElement = -1;
          this.m_pSegmentsSet = spline;
          this.m_nIndex = (uint)index;
        }

        public virtual IEnumerator GetEnumerator() { Reset(); return this; }

        public virtual object Current => new Segment(this, (uint)m_nElement);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext() {
          bool flag;
          int num = m_nElement + 1;
          this.m_nElement = num;
          // The num >= 0 test stops a cursor that overflowed past int.MaxValue; the upper bound is
          // this row's Length.
          if (num >= 0 && (uint)this.m_nElement < Length)
            flag = true;
          else
            flag = false;
          return flag;
        }

        public virtual void Reset() => this.m_nElement = -1;

        public partial class Segment : IEnumerator, IEnumerable {
          internal int m_nElement;
          internal uint m_nIndex;
          internal SegmentsRow m_pSegmentsRow;

          /// <summary>
          /// One more than the degree stored in the record's first int: a degree of 3 gives 4
          /// entries per segment, and a degree of 0 gives 1.
          /// </summary>
          public unsafe uint Length => (uint)(*(int*)m_pSegmentsRow.m_pSegmentsSet.m_pSpline.m_pData + 1);

          /// <summary>
          /// Out-of-range indexes return null instead of throwing; with Length 4, index 4 gives
          /// null.
          /// </summary>
          public SegmentRow this[uint index] {
            get {
              if (index < Length)
                return new SegmentRow(this, index);
              else
                return null;
            }
          }

          internal Segment(SegmentsRow spline, uint index) {
            this.m_nElement = -1;
            this.m_nIndex = index;
            this.m_pSegmentsRow = spline;
          }

          public virtual IEnumerator GetEnumerator() { Reset(); return this; }

          /// <summary>
          /// Before the first MoveNext, the cursor of -1 becomes uint.MaxValue, which fails the
          /// Length test, so Current is null.
          /// </summary>
          public virtual object Current {
            get {
              uint num = (uint)m_nElement;
              SegmentRow segmentRow;
              if (num < Length)
                segmentRow = new SegmentRow(this, num);
              else
                segmentRow = null;
              return segmentRow;
            }
          }

          [return: MarshalAs(UnmanagedType.U1)]
          public virtual bool MoveNext() {
            bool flag;
            int num = m_nElement + 1;
            this.m_nElement = num;
            if (num >= 0 && (uint)this.m_nElement < Length)
              flag = true;
            else
              flag = false;
            return flag;
          }

          public virtual void Reset() => this.m_nElement = -1;

          public partial class SegmentRow : IEnumerator, IEnumerable {
            internal int m_nElement;
            internal uint m_nIndex;
            internal Segment m_pSegment;

            /// <summary>
            /// Get returns null for an index outside Length. Set ignores such indexes and null
            /// values, and otherwise passes the point's Coord and Weight to SetControlPoint.
            /// </summary>
            public ControlPoint this[uint index] {
              get {
                if (index < Length)
                  return new ControlPoint(this, index);
                else
                  return null;
              }
              set {
                if (index < Length && value != null)
                  this.SetControlPoint(index, value.Coord, value.Weight);
              }
            }

            internal SegmentRow(Segment segment, uint index) {
              this.m_nElement = -1;
              this.m_nIndex = index;
              this.m_pSegment = segment;
            }

            public virtual IEnumerator GetEnumerator() { Reset(); return this; }

            /// <summary>
            /// Yields null whenever the cursor is outside 0 to Length-1, including before the first
            /// MoveNext.
            /// </summary>
            public virtual object Current {
              get {
                uint num = (uint)m_nElement;
                ControlPoint controlPoint;
                if (num < Length)
                  controlPoint = new ControlPoint(this, num);
                else
                  controlPoint = null;
                return controlPoint;
              }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext() {
              bool flag;
              int num = m_nElement + 1;
              this.m_nElement = num;
              if (num >= 0 && (uint)this.m_nElement < Length)
                flag = true;
              else
                flag = false;
              return flag;
            }

            public virtual void Reset() => this.m_nElement = -1;

            public partial class ControlPoint : ICloneable {
              private SegmentRow m_pSegmentRow;
              private uint m_nIndex;
              private BasePoint3D m_pPoint;
              private double m_dWeight;

              /// <summary>
              /// On a point taken from a row, assigning Coord or Weight writes it back at m_nIndex
              /// through the row's indexer; a detached point, with a null row, only updates itself.
              /// </summary>
              public BasePoint3D Coord {
                get => new Point3D(this.m_pPoint);
                set {
                  this.m_pPoint = value;
                  SegmentRow pSegmentRow = this.m_pSegmentRow;
                  if (pSegmentRow == null)
                    return;
                  pSegmentRow[this.m_nIndex] = this;
                }
              }

              public double Weight {
                get => this.m_dWeight;
                set {
                  this.m_dWeight = value;
                  SegmentRow pSegmentRow = this.m_pSegmentRow;
                  if (pSegmentRow == null)
                    return;
                  pSegmentRow[this.m_nIndex] = this;
                }
              }

              /// <summary>
              /// Public construction gives a detached point with index uint.MaxValue.
              /// </summary>
              public ControlPoint(BasePoint3D point, double weight) {
                this.m_pSegmentRow = (SegmentRow)null;
                this.m_nIndex = uint.MaxValue;
                this.m_pPoint = point;
                this.m_dWeight = weight;
              }

              /// <summary>
              /// A bare point converts to a control point of weight 1.0.
              /// </summary>
              public static implicit operator ControlPoint(BasePoint3D point) => new ControlPoint(point, 1.0);

              /// <summary>
              /// The clone is detached, keeps the weight and holds a new Point3D built from the
              /// stored coordinate.
              /// </summary>
              public virtual object Clone() {
                double dWeight = this.m_dWeight;
                Point3D point3d = new Point3D(this.m_pPoint);
                return (object)new ControlPoint((BasePoint3D)point3d, dWeight);
              }
            }
          }
        }
      }
    }
  }
}
