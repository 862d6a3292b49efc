/*
 * Segment and Point wrap entries of a native pipe-path geometry chain, each identified only by an
 * integer index into that chain. Every read or write goes through the Manager or Chain property.
 * That property throws once the wrapper is removed, opens an edit on the pipe path, and only then
 * hands back the native pointer. Initialize creates the native entry lazily, and a negative index
 * means it does not exist yet. Removing a segment removes its points first. Point coordinates are
 * never sent as a whole: each vector is read or written through three native calls, one per axis.
 */
using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.InternalPipePath3D {
    internal sealed partial class Segment {
        private PipePath3D m_pPipePath;
        /// <summary>
        /// Every segment accessor, getters included, passes through here, so even a plain read of
        /// Radius or Reverse rejects a removed segment and opens an edit on the pipe path.
        /// </summary>
        private unsafe TFPath3dPipe.TFGeomFixChainManager* Manager {
            get {
                if (m_bRemoved) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
                }
                // BeginEdit runs before the manager is fetched, so no native call on the segment
                // happens outside an edit.
                PipePath.BeginEdit();
                return PipePath.GetGeomFixManager();
            }
        }
        /// <summary>
        /// Runs the native add only once: a negative index marks a segment not yet created, and the
        /// index the native call returns replaces it, so a second call does nothing.
        /// </summary>
        private unsafe void Initialize() {
            if (m_Index < 0) {
                m_Index = Module1.PipePathAddSegment(Manager, (int)m_SegmentType);
            }
        }
        /// <summary>
        /// A second call returns at once; the removed flag is set only after the native call, so if
        /// that call throws, the segment stays usable.
        /// </summary>
        internal unsafe void Remove() {
            if (m_bRemoved) {
                return;
            }
            // Each point is removed through the same pipe-path manager while this segment is still
            // registered; a point that was already removed returns early.
            foreach (Point point in Points) {
                point.Remove();
            }
            Module1.PipePathRemoveSegment(Manager, m_Index);
            // From here on, any access through Manager throws ObjectDisposedException.
            m_bRemoved = true;
        }
        internal unsafe bool Reverse {
            get { return Module1.PipePathGetSegmentReverse(Manager, m_Index); }
            set { Module1.PipePathSetSegmentReverse(Manager, m_Index, value); }
        }
        /// <summary>
        /// Radius, Degree and Equidistant share one native get/set pair and differ only in the
        /// value kind; the setter sends only value.Value.
        /// </summary>
        internal unsafe Parameter Radius {
            get { return new Parameter(Module1.PipePathGetSegmentValue(Manager, m_Index, TFPath3dPipe.Value.SegmentRadius)); }
            set { Module1.PipePathSetSegmentValue(Manager, m_Index, TFPath3dPipe.Value.SegmentRadius, value.Value); }
        }
        internal unsafe Parameter Degree {
            get { return new Parameter(Module1.PipePathGetSegmentValue(Manager, m_Index, TFPath3dPipe.Value.SegmentDegree)); }
            set { Module1.PipePathSetSegmentValue(Manager, m_Index, TFPath3dPipe.Value.SegmentDegree, value.Value); }
        }
        internal unsafe Parameter Equidistant {
            get { return new Parameter(Module1.PipePathGetSegmentValue(Manager, m_Index, TFPath3dPipe.Value.SegmentEquidistant)); }
            set { Module1.PipePathSetSegmentValue(Manager, m_Index, TFPath3dPipe.Value.SegmentEquidistant, value.Value); }
        }
        internal partial class SegmentTangent {
            /// <summary>
            /// Writes this tangent's id, enable flag, magnitude override and magnitude into the
            /// given segment; because it goes through pSegment.Manager, it throws if that segment
            /// was removed.
            /// </summary>
            internal unsafe void Save(Segment pSegment) {
                Module1.PipePathSetSegmentTangent(pSegment.Manager, pSegment.Index(), m_id, m_bEnable, m_bMagnitudeOverride, m_Magnitude);
            }
        }
    }
    internal sealed partial class Point {
        /// <summary>
        /// Resolves this point's native chain by m_Index on every access, and throws once the point
        /// is removed; it reaches the manager through Segment.PipePath directly rather than through
        /// Segment.Manager.
        /// </summary>
        private unsafe TFPath3dPipe.TFPointGeomFixChain* Chain {
            get {
                if (m_bRemoved) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Point was removed.");
                }
                Segment.PipePath.BeginEdit();
                return NativeMethods.GetPointGeomFixChain(Segment.PipePath.GetGeomFixManager(), m_Index);
            }
        }
        /// <summary>
        /// Creates the native point under the owning segment's index, only while m_Index is
        /// negative; BeginEdit is called explicitly because the manager is fetched here without
        /// going through Chain.
        /// </summary>
        private unsafe void Initialize() {
            if (m_Index < 0) {
                Segment.PipePath.BeginEdit();
                m_Index = Module1.PipePathAddPoint(Segment.PipePath.GetGeomFixManager(), Segment.Index());
            }
        }
        /// <summary>
        /// Returns early if already removed; once the flag is set, Chain throws for this point.
        /// </summary>
        internal unsafe void Remove() {
            if (m_bRemoved) {
                return;
            }
            Module1.PipePathRemovePoint(Segment.PipePath.GetGeomFixManager(), m_Index);
            m_bRemoved = true;
        }
        /// <summary>
        /// Builds a point from three separate native reads of the same value kind, one per axis.
        /// </summary>
        private static unsafe Point3D GetPoint3D(TFPath3dPipe.TFPointGeomFixChain* chain, TFPath3dPipe.Value kind) {
            double x = Module1.PipePathGetPointCoordinate(chain, kind, global::TFMParam.Coordinates.X);
            double y = Module1.PipePathGetPointCoordinate(chain, kind, global::TFMParam.Coordinates.Y);
            double z = Module1.PipePathGetPointCoordinate(chain, kind, global::TFMParam.Coordinates.Z);
            return new Point3D(x, y, z);
        }
        /// <summary>
        /// Writes X, Y and Z one call at a time, passing false for the offset flag on each.
        /// </summary>
        private static unsafe void SetPoint3D(TFPath3dPipe.TFPointGeomFixChain* chain, TFPath3dPipe.Value kind, Point3D point) {
            Module1.PipePathSetPointCoordinate(chain, kind, global::TFMParam.Coordinates.X, point.X, false);
            Module1.PipePathSetPointCoordinate(chain, kind, global::TFMParam.Coordinates.Y, point.Y, false);
            Module1.PipePathSetPointCoordinate(chain, kind, global::TFMParam.Coordinates.Z, point.Z, false);
        }
        /// <summary>
        /// Position, PositionOnSurface and the on-path reads differ only in the value kind they
        /// pass to the shared helpers.
        /// </summary>
        internal unsafe Point3D Position {
            get { return GetPoint3D(Chain, TFPath3dPipe.Value.PointPosition); }
            set { SetPoint3D(Chain, TFPath3dPipe.Value.PointPosition, value); }
        }
        internal unsafe Parameter GetPosition(Coordinate indCoord) {
            return new Parameter(Module1.PipePathGetPointCoordinate(Chain, TFPath3dPipe.Value.PointPosition, PipePath3D.GetCoord(indCoord)));
        }
        /// <summary>
        /// Same write as SetPosition for one coordinate, except that the caller chooses the offset
        /// flag; SetPosition always passes false.
        /// </summary>
        internal unsafe void EditPosition(Coordinate indCoord, Parameter pParam, bool bAddOffset) {
            Module1.PipePathSetPointCoordinate(Chain, TFPath3dPipe.Value.PointPosition, PipePath3D.GetCoord(indCoord), pParam.Value, bAddOffset);
        }
        internal unsafe void SetPosition(Coordinate indCoord, Parameter pParam) {
            Module1.PipePathSetPointCoordinate(Chain, TFPath3dPipe.Value.PointPosition, PipePath3D.GetCoord(indCoord), pParam.Value, false);
        }
        internal unsafe bool IsSetBasePoint() {
            return Module1.PipePathIsSetBasePoint(Chain);
        }
        /// <summary>
        /// A null pPoint is sent as a null chain pointer; otherwise the other point's Chain is
        /// resolved, which throws if that point was removed.
        /// </summary>
        internal unsafe void SetBasePoint(Point pPoint) {
            Module1.PipePathSetBasePoint(Chain, pPoint != null ? pPoint.Chain : null);
        }
        internal unsafe Parameter Radius {
            get { return new Parameter(Module1.PipePathGetPointValue(Chain, TFPath3dPipe.Value.PointRadius)); }
            set { Module1.PipePathSetPointValue(Chain, TFPath3dPipe.Value.PointRadius, value.Value); }
        }
        /// <summary>
        /// Uses one magnitude for both the left and the right side.
        /// </summary>
        internal void SetTangent(Point3D pDirection, Parameter pParam) {
            SetLeftRightTangent(pDirection, pParam, pParam);
        }
        internal unsafe void SetLeftRightTangent(Point3D pDirection, Parameter pLeftParam, Parameter pRightParam) {
            // Chain is read once into a local, so BeginEdit runs once and all three writes go to
            // the same native chain.
            TFPath3dPipe.TFPointGeomFixChain* chain = Chain;
            SetPoint3D(chain, TFPath3dPipe.Value.PointTangent, pDirection);
            Module1.PipePathSetPointValue(chain, TFPath3dPipe.Value.PointTangentLeft, pLeftParam.Value);
            Module1.PipePathSetPointValue(chain, TFPath3dPipe.Value.PointTangentRight, pRightParam.Value);
            // Set only after all three writes succeed; if any write throws, the flag keeps its old
            // value.
            m_bDerivativeOverride = true;
        }
        /// <summary>
        /// Only the left magnitude is returned, so after SetLeftRightTangent with, say, 2 and 5,
        /// this reports 2.
        /// </summary>
        internal unsafe void GetTangent(ref Point3D pDirection, ref Parameter pParam) {
            TFPath3dPipe.TFPointGeomFixChain* chain = Chain;
            pDirection = GetPoint3D(chain, TFPath3dPipe.Value.PointTangent);
            pParam = new Parameter(Module1.PipePathGetPointValue(chain, TFPath3dPipe.Value.PointTangentLeft));
        }
        internal unsafe Point3D PositionOnSurface {
            get { return GetPoint3D(Chain, TFPath3dPipe.Value.PointOnSurface); }
            set { SetPoint3D(Chain, TFPath3dPipe.Value.PointOnSurface, value); }
        }
        internal unsafe Parameter GetPositionOnSurface(Coordinate indCoord) {
            return new Parameter(Module1.PipePathGetPointCoordinate(Chain, TFPath3dPipe.Value.PointOnSurface, PipePath3D.GetCoord(indCoord)));
        }
        internal unsafe void EditPositionOnSurface(Coordinate indCoord, Parameter pParam, bool bAddOffset) {
            Module1.PipePathSetPointCoordinate(Chain, TFPath3dPipe.Value.PointOnSurface, PipePath3D.GetCoord(indCoord), pParam.Value, bAddOffset);
        }
        internal unsafe void SetPositionOnSurface(Coordinate indCoord, Parameter pParam) {
            Module1.PipePathSetPointCoordinate(Chain, TFPath3dPipe.Value.PointOnSurface, PipePath3D.GetCoord(indCoord), pParam.Value, false);
        }
        /// <summary>
        /// With bOnPath false this reads the plain position, the same value Position returns.
        /// </summary>
        internal unsafe Point3D GetPositionOnPath(bool bOnPath) {
            return GetPoint3D(Chain, bOnPath ? TFPath3dPipe.Value.PointOnPath : TFPath3dPipe.Value.PointPosition);
        }
        /// <summary>
        /// The per-coordinate overloads always use the on-path kind, unlike the bool overload
        /// above.
        /// </summary>
        internal unsafe Parameter GetPositionOnPath(Coordinate indCoord) {
            return new Parameter(Module1.PipePathGetPointCoordinate(Chain, TFPath3dPipe.Value.PointOnPath, PipePath3D.GetCoord(indCoord)));
        }
        internal unsafe void SetPositionOnPath(Coordinate indCoord, Parameter pParam) {
            Module1.PipePathSetPointCoordinate(Chain, TFPath3dPipe.Value.PointOnPath, PipePath3D.GetCoord(indCoord), pParam.Value, false);
        }
    }
}
