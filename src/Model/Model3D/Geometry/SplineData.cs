/*
 * Wraps a native B-curve record as a degree plus two views, Points and Knots, each built on first
 * access and cached so repeated reads return the same object. Elements handed out by a view keep
 * that view and their index, and changing an element writes the whole element back through the
 * view's indexer. Elements made by the public constructors, by implicit conversion or by Clone are
 * detached and change only themselves. Dispose(true) calls vpp and Dispose(false) calls vpq.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System;
using SelroLia.CAD.Geom;
using System.Collections;
using SelroLia.Model.Model3D.Analysis;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary.Surfaces;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary.Curves;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary.Curves.Intersectors;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary.Curves.Converters;
using BSNurbsLibrary = SelroLia.Model.Model3D.Geometry.NurbsLibrary;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class SplineData : IDisposable {
    internal unsafe PK_BCURVE_sf_s* m_pData;
    private SplineData.ControlPoints m_pPoints;
    private SplineData.KnotSequence m_pKnots;

    /// <summary>
    /// Stores the pointer as given; both views start null.
    /// </summary>
    internal unsafe SplineData(PK_BCURVE_sf_s* data) {
      this.m_pData = data;
      this.m_pPoints = (SplineData.ControlPoints)null;
      this.m_pKnots = (SplineData.KnotSequence)null;
    }

    /// <summary>
    /// Reads and writes the native degree field directly; a value above int.MaxValue wraps to a
    /// negative int when stored.
    /// </summary>
    public unsafe uint Degree {
      get => (uint)this.m_pData->degree;
      set => this.m_pData->degree = (int)value;
    }

    public SplineData.ControlPoints Points {
      get {
        if (this.m_pPoints == null)
          this.m_pPoints = new SplineData.ControlPoints(this);
        return this.m_pPoints;
      }
    }

    public SplineData.KnotSequence Knots {
      get {
        if (this.m_pKnots == null)
          this.m_pKnots = new SplineData.KnotSequence(this);
        return this.m_pKnots;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool bUnmanaged) {
      if (bUnmanaged) {
        this.vpp();
      } else {
        this.vpq();
      }
    }

    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize((object)this);
      GC.KeepAlive((object)this);
    }

    public partial class ControlPoints : IEnumerator, IEnumerable {
      internal int m_nElement;
      internal SplineData m_pSpline;
      internal uint m_nMemory;

      /// <summary>
      /// Returns the view itself after a reset, so nested loops over one view share a cursor.
      /// </summary>
      public virtual IEnumerator GetEnumerator() { Reset(); return this; }

      /// <summary>
      /// Reads through the indexer at the cursor; before the first MoveNext, the cursor of -1
      /// becomes uint.MaxValue when cast.
      /// </summary>
      public virtual object Current => (object)this[(uint)this.m_nElement];

      public virtual void Reset() => this.m_nElement = -1;

      public class ControlPoint : ICloneable {
        private ControlPoints m_pControlPoints;
        private uint m_nIndex;
        private BasePoint3D m_pPoint;
        private double m_dWeight;

        /// <summary>
        /// Each read builds a new Point3D from the stored point, and only assigning Coord triggers
        /// the write-back; the setter keeps the given reference as is.
        /// </summary>
        public BasePoint3D Coord {
          get => new Point3D(this.m_pPoint);
          set {
            this.m_pPoint = value;
            ControlPoints pControlPoints = this.m_pControlPoints;
            if (pControlPoints == null)
              return;
            pControlPoints[this.m_nIndex] = this;
          }
        }

        public double Weight {
          get => this.m_dWeight;
          set {
            this.m_dWeight = value;
            ControlPoints pControlPoints = this.m_pControlPoints;
            if (pControlPoints == null)
              return;
            pControlPoints[this.m_nIndex] = this;
          }
        }

        /// <summary>
        /// Detached point: no owner and index uint.MaxValue, so its setters change only this
        /// object.
        /// </summary>
        public ControlPoint(BasePoint3D point, double weight) {
          this.m_pControlPoints = (ControlPoints)null;
          this.m_nIndex = uint.MaxValue;
          this.m_pPoint = point;
          this.m_dWeight = weight;
        }

        internal ControlPoint(ControlPoints points, uint index, BasePoint3D point, double weight) : this(point, weight) {
          this.m_pControlPoints = points;
          this.m_nIndex = index;
        }

        /// <summary>
        /// A bare point converts to a detached control point of weight 1.0.
        /// </summary>
        public static implicit operator ControlPoint(BasePoint3D point) => new ControlPoint(point, 1.0);

        /// <summary>
        /// The clone is detached even when this point came from a view, so editing it leaves the
        /// spline unchanged.
        /// </summary>
        public virtual object Clone() {
          double dWeight = this.m_dWeight;
          Point3D point3d = new Point3D(this.m_pPoint);
          return (object)new ControlPoint((BasePoint3D)point3d, dWeight);
        }
      }
    }

    public partial class KnotSequence : IEnumerator, IEnumerable {
      internal int m_nElement;
      internal SplineData m_pSpline;
      internal uint m_nMemory;

      public virtual IEnumerator GetEnumerator() { Reset(); return this; }

      public virtual object Current => (object)this[(uint)this.m_nElement];

      public virtual void Reset() => this.m_nElement = -1;

      public class Knot : ICloneable {
        private KnotSequence m_pKnotSequence;
        private uint m_nIndex;
        private double m_dValue;
        private uint m_nMultiplicity;

        /// <summary>
        /// On a knot taken from a sequence, setting Value or Multiplicity stores the whole knot
        /// back at m_nIndex through the sequence's indexer.
        /// </summary>
        public double Value {
          get => this.m_dValue;
          set {
            this.m_dValue = value;
            KnotSequence pKnotSequence = this.m_pKnotSequence;
            if (pKnotSequence == null)
              return;
            pKnotSequence[this.m_nIndex] = this;
          }
        }

        public uint Multiplicity {
          get => this.m_nMultiplicity;
          set {
            this.m_nMultiplicity = value;
            KnotSequence pKnotSequence = this.m_pKnotSequence;
            if (pKnotSequence == null)
              return;
            pKnotSequence[this.m_nIndex] = this;
          }
        }

        public Knot(double value, uint multiplicity) {
          this.m_pKnotSequence = (KnotSequence)null;
          this.m_nIndex = uint.MaxValue;
          this.m_dValue = value;
          this.m_nMultiplicity = multiplicity;
        }

        internal Knot(KnotSequence knots, uint index, double value, uint multiplicity) : this(value, multiplicity) {
          this.m_pKnotSequence = knots;
          this.m_nIndex = index;
        }

        /// <summary>
        /// A bare value converts to a detached knot of multiplicity 1; 0.5 becomes Knot(0.5, 1).
        /// </summary>
        public static implicit operator Knot(double value) => new Knot(value, 1U);

        public virtual object Clone() {
          uint nMultiplicity = this.m_nMultiplicity;
          double dValue = this.m_dValue;
          return (object)new Knot(dValue, nMultiplicity);
        }
      }
    }

    /// <summary>
    /// Unset is the first member, so it is the enum's default value.
    /// </summary>
    public enum CurveShape {
      Unset,
      Arbitrary,
      Polyline,
      Circular,
      Elliptic,
      Parabolic,
      Hyperbolic,
    }
  }
}
