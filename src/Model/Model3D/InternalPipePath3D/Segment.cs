/*
 * Models one segment of an internal pipe path as an ordered list of Point objects, with tangent
 * settings at each end, and passes path, surface, position and coordinate-system settings to
 * native geometry-fix chains. Every native call gets the chain manager from the owning PipePath3D,
 * picks a chain by the stored index, and does nothing when no manager is returned. Most members
 * throw ObjectDisposedException once the removed flag is set. OnPath segments stop taking new
 * points at two and ignore point removal. When the caller asks for reverse analysis and the
 * segment is Reverse, begin and end tangent calls are swapped.
 */
using System;
using SelroLia;
using SelroLia.CustomFeatures;
using SelroLia.DataModel;
using SelroLia.DataModel.Dimensions;
using SelroLia.DataModel.Drawing;
using SelroLia.Drawing;
using SelroLia.GeomFixes;
using SelroLia.Query;
using SelroLia.MathExtensions;
using SelroLia.Model;
using SelroLia.Model.Dimensions;
using SelroLia.Model.Drawing;
using SelroLia.Model.GeometricFilters;
using SelroLia.Model.Model2D;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.ConductorModel;
using SelroLia.Model.Model3D.Fragment3DUtils;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.ImportExport.Step;
using SelroLia.Model.Model3D.ImportExport.Step.Exporter;
using SelroLia.Model.Model3D.ImportExport.Step.Importer;
using SelroLia.Model.Model3D.ImportExport.Step.Import;
using SelroLia.Model.Model3D.ImportExport.Step.Export;
using SelroLia.Model.Model3D.Mesh;
using SelroLia.Model.Model3D.MeshGenerators;
using SelroLia.Model.Model3D.Visual;
using SelroLia.Model.Model3D.Visual.Manipulators;
using SelroLia.Model.Model3D.Visual.Markers;
using SelroLia.Model.Parametric;
using SelroLia.Model.Units;
using SelroLia.TFParametric;
using SelroLia.TFParametric.CustomFeatures;
using SelroLia.TFParametric.Presenters;
using SelroLia.UI;

namespace SelroLia.Model.Model3D.InternalPipePath3D {
    internal sealed partial class Segment {
        /// <summary>
        /// Ordered points of the segment: index 0 is the begin point and the last entry is the end
        /// point. Code goes through the Points property, which throws if this list is null.
        /// </summary>
        internal System.Collections.Generic.List<Point> m_pPoints;
        /// <summary>
        /// Chain index handed to GetPointGeomFixChain by the Path and Surface setters; the
        /// two-argument constructor sets it to -1.
        /// </summary>
        private int m_Index;
        private SegmentPipePathType m_SegmentType;
        /// <summary>
        /// Tangent settings at the two ends, each created with its own ParentType id and reached
        /// through BeginTangent and EndTangent.
        /// </summary>
        private Segment.SegmentTangent m_pBeginDerivative;
        private Segment.SegmentTangent m_pEndDerivative;
        /// <summary>
        /// Set to false at construction; while true, the guarded members throw
        /// ObjectDisposedException instead of doing their work.
        /// </summary>
        private bool m_bRemoved;
        internal Segment(PipePath3D pPipePath, int Index, SegmentPipePathType type) {
            m_pPipePath = pPipePath;
            m_pPoints = new System.Collections.Generic.List<Point>();
            m_Index = Index;
            m_SegmentType = type;
            m_pBeginDerivative = new Segment.SegmentTangent(global::ParentType.PipePathSegmentBeginTangent);
            m_pEndDerivative = new Segment.SegmentTangent(global::ParentType.PipePathSegmentEndTangent);
            m_bRemoved = false;
            Initialize();
        }
        /// <summary>
        /// Same as the full constructor with Index -1.
        /// </summary>
        internal Segment(PipePath3D pPipePath, SegmentPipePathType type) : this(pPipePath, -1, type) {}
        internal SegmentPipePathType Type {
            get {
                if (m_bRemoved) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
                }
                return m_SegmentType;
            }
        }
        internal Segment.SegmentTangent BeginTangent {
            get {
                if (m_bRemoved) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
                }
                return m_pBeginDerivative;
            }
        }
        /// <summary>
        /// With the reverse flag set on a Reverse segment, this becomes the end-side check, and
        /// false is passed on so that call does not swap back. Otherwise it needs a begin point, a
        /// previous segment in the pipe path and a second point. A segment holding only point A
        /// returns false, because GetNextPoint(A) is null.
        /// </summary>
        internal bool IsBeginTangentPossible(bool AnalysisReverseFlag) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (AnalysisReverseFlag && Reverse) {
                return IsEndTangentPossible(false);
            }
            Point beginPoint = GetBeginPoint();
            if (beginPoint == null || PipePath.internalGetPrevSegment(this) == null) {
                return false;
            }
            return GetNextPoint(beginPoint) != null;
        }
        /// <summary>
        /// A magnitude can only be set on the tangent with MagnitudeOverride turned on; Save then
        /// receives this segment. Reverse handling matches IsBeginTangentPossible.
        /// </summary>
        internal void SetBeginTangent(double Magnitude, bool AnalysisReverseFlag) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (AnalysisReverseFlag && Reverse) {
                SetEndTangent(Magnitude, false);
                return;
            }
            BeginTangent.Magnitude = Magnitude;
            BeginTangent.MagnitudeOverride = true;
            BeginTangent.Save(this);
        }
        /// <summary>
        /// Disabling also clears MagnitudeOverride, so a later enable starts without an override.
        /// Enabling leaves the override flag as it was.
        /// </summary>
        internal void SetBeginTangent(bool bValue, bool AnalysisReverseFlag) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (AnalysisReverseFlag && Reverse) {
                SetEndTangent(bValue, false);
                return;
            }
            BeginTangent.Enable = bValue;
            if (!bValue) {
                BeginTangent.MagnitudeOverride = false;
            }
            BeginTangent.Save(this);
        }
        internal Segment.SegmentTangent EndTangent {
            get {
                if (m_bRemoved) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
                }
                return m_pEndDerivative;
            }
        }
        /// <summary>
        /// Mirror of IsBeginTangentPossible: it needs an end point, a next segment and a point
        /// before the end. With the reverse flag on a Reverse segment it defers to the begin-side
        /// check.
        /// </summary>
        internal bool IsEndTangentPossible(bool AnalysisReverseFlag) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (AnalysisReverseFlag && Reverse) {
                return IsBeginTangentPossible(false);
            }
            Point endPoint = GetEndPoint();
            if (endPoint == null || PipePath.internalGetNextSegment(this) == null) {
                return false;
            }
            return GetPrevPoint(endPoint) != null;
        }
        /// <summary>
        /// Mirror of the magnitude overload of SetBeginTangent, applied to the end tangent.
        /// </summary>
        internal void SetEndTangent(double Magnitude, bool AnalysisReverseFlag) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (AnalysisReverseFlag && Reverse) {
                SetBeginTangent(Magnitude, false);
                return;
            }
            EndTangent.Magnitude = Magnitude;
            EndTangent.MagnitudeOverride = true;
            EndTangent.Save(this);
        }
        /// <summary>
        /// Mirror of the bool overload of SetBeginTangent: disabling the end tangent also clears
        /// its magnitude override.
        /// </summary>
        internal void SetEndTangent(bool bValue, bool AnalysisReverseFlag) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (AnalysisReverseFlag && Reverse) {
                SetBeginTangent(bValue, false);
                return;
            }
            EndTangent.Enable = bValue;
            if (!bValue) {
                EndTangent.MagnitudeOverride = false;
            }
            EndTangent.Save(this);
        }
        /// <summary>
        /// Neither this nor GetPoint checks the removed flag. GetPoint throws
        /// ArgumentOutOfRangeException from the list indexer when the index is out of range.
        /// </summary>
        internal int GetNumOfPoints() {
            return Points.Count;
        }
        internal Point GetPoint(int indexPoint) {
            return Points[indexPoint];
        }
        /// <summary>
        /// An OnPath segment that already has two points gets no new point, and the method returns
        /// null. With zero or one point it still accepts one. The new point becomes the begin
        /// point.
        /// </summary>
        internal Point AddPoint_begin() {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (Type == SegmentPipePathType.OnPath && Points.Count == 2) {
                return null;
            }
            Point point = new Point(this);
            Points.Insert(0, point);
            return point;
        }
        /// <summary>
        /// Same OnPath limit as AddPoint_begin; the new point becomes the end point.
        /// </summary>
        internal Point AddPoint_end() {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (Type == SegmentPipePathType.OnPath && Points.Count == 2) {
                return null;
            }
            Point point = new Point(this);
            Points.Add(point);
            return point;
        }
        /// <summary>
        /// Finds pPoint by reference, not by equality, and inserts right after it: [A, B] after A
        /// gives [A, new, B]. If pPoint is not in the list, or the OnPath limit applies, nothing is
        /// added and the method returns null.
        /// </summary>
        internal Point InsertPoint_after(Point pPoint) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            System.Collections.Generic.List<Point> points = Points;
            if (Type == SegmentPipePathType.OnPath && points.Count == 2) {
                return null;
            }
            for (int position = 0; position < points.Count; ++position) {
                if (object.ReferenceEquals(points[position], pPoint)) {
                    Point point = new Point(this);
                    points.Insert(position + 1, point);
                    return point;
                }
            }
            return null;
        }
        /// <summary>
        /// Same search and limits as InsertPoint_after, but the new point goes in at pPoint's
        /// position: [A, B] before A gives [new, A, B].
        /// </summary>
        internal Point InsertPoint_before(Point pPoint) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            System.Collections.Generic.List<Point> points = Points;
            if (Type == SegmentPipePathType.OnPath && points.Count == 2) {
                return null;
            }
            for (int position = 0; position < points.Count; ++position) {
                if (object.ReferenceEquals(points[position], pPoint)) {
                    Point point = new Point(this);
                    points.Insert(position, point);
                    return point;
                }
            }
            return null;
        }
        /// <summary>
        /// An out-of-range index throws from the list indexer before anything is removed.
        /// </summary>
        internal void RemovePoint(int indexPoint) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            RemovePoint(Points[indexPoint]);
        }
        /// <summary>
        /// OnPath segments and null input are ignored. The point's own Remove runs before it leaves
        /// the list. If the point is not in the list, Remove is still called on it and the list is
        /// left unchanged.
        /// </summary>
        internal void RemovePoint(Point pPoint) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (Type != SegmentPipePathType.OnPath && pPoint != null) {
                pPoint.Remove();
                Points.Remove(pPoint);
            }
        }
        /// <summary>
        /// Unlike GetEndPoint, this does not check the removed flag; it returns null when the
        /// segment has no points.
        /// </summary>
        internal Point GetBeginPoint() {
            System.Collections.Generic.List<Point> points = Points;
            return points.Count > 0 ? points[0] : null;
        }
        /// <summary>
        /// A null point returns the end point, the reverse of GetPrevPoint's null case. The scan
        /// stops on the matching reference, or at Count when there is none; the increment then goes
        /// past the end, so both the last point and an unknown point give null. Example: in [A, B,
        /// C], the next of C is index 2 + 1 = 3, so the result is null.
        /// </summary>
        internal Point GetNextPoint(Point pPoint) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (pPoint == null) {
                return GetEndPoint();
            }
            System.Collections.Generic.List<Point> points = Points;
            int position = 0;
            while (position < points.Count && !object.ReferenceEquals(points[position], pPoint)) {
                ++position;
            }
            ++position;
            return position < points.Count ? points[position] : null;
        }
        /// <summary>
        /// A null point returns the begin point. The first point and a point not in the list both
        /// give null.
        /// </summary>
        internal Point GetPrevPoint(Point pPoint) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            if (pPoint == null) {
                return GetBeginPoint();
            }
            System.Collections.Generic.List<Point> points = Points;
            for (int position = 0; position < points.Count; ++position) {
                if (object.ReferenceEquals(points[position], pPoint)) {
                    return position > 0 ? points[position - 1] : null;
                }
            }
            return null;
        }
        internal Point GetEndPoint() {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment was removed.");
            }
            System.Collections.Generic.List<Point> points = Points;
            return points.Count > 0 ? points[points.Count - 1] : null;
        }
        internal unsafe ModelWire Path {
            get {
                return null;
            }
            set {
                if (value == null) {
                    return;
                }
                // A null value or a missing manager makes the setter return without changes.
                TFPath3dPipe.TFGeomFixChainManager* manager = PipePath.GetGeomFixManager();
                if (manager == null) {
                    return;
                }
                TFPath3dPipe.TFPointGeomFixChain* chain = NativeMethods.GetPointGeomFixChain(manager, m_Index);
                // The managed Type and Method are turned into ints and cast to the native enums.
                // The native call takes the method before the type.
                int geometricType = value.Type.ToInt32();
                int geometricMethod = value.Method.ToInt32();
                void* owner = (void*)(System.IntPtr)value.Owner.HandleForGet;
                Module1.PipePathSetSegmentPath(chain, (global::SelScnObj*)owner, (global::EGeometricMethod)geometricMethod, (global::EGeometricType)geometricType);
            }
        }
        internal unsafe ModelSurface Surface {
            get {
                return null;
            }
            // Works like the Path setter but finishes with SetSurface on the same chain.
            set {
                if (value == null) {
                    return;
                }
                TFPath3dPipe.TFGeomFixChainManager* manager = PipePath.GetGeomFixManager();
                if (manager == null) {
                    return;
                }
                TFPath3dPipe.TFPointGeomFixChain* chain = NativeMethods.GetPointGeomFixChain(manager, m_Index);
                int geometricType = value.Type.ToInt32();
                int geometricMethod = value.Method.ToInt32();
                void* owner = (void*)(System.IntPtr)value.Owner.HandleForGet;
                NativeMethods.SetSurface(chain, (global::SelScnObj*)owner, (global::EGeometricMethod)geometricMethod, (global::EGeometricType)geometricType);
            }
        }
        /// <summary>
        /// Pushes the X path positions of the begin and end points apart when they are closer than
        /// 0.01, moving each by half the shortfall in opposite directions. Example: begin 5.000 and
        /// end 5.004 give distance 0.004 and shift 0.003; because begin is not greater, begin
        /// becomes 4.997 and end 5.007, exactly 0.01 apart. Equal positions follow the same branch.
        /// Both points must exist, since GetBeginPoint can return null and is dereferenced at once.
        /// </summary>
        internal unsafe void CorrectOnPathPoint() {
            Parameter beginPosition = GetBeginPoint().GetPositionOnPath(Coordinate.X);
            Parameter endPosition = GetEndPoint().GetPositionOnPath(Coordinate.X);
            double distance = System.Math.Abs(beginPosition.Value - endPosition.Value);
            if (distance >= 0.01) {
                return;
            }
            double shift = (0.01 - distance) * 0.5;
            double beginValue;
            double endValue;
            if (beginPosition.Value > endPosition.Value) {
                beginValue = beginPosition.Value + shift;
                endValue = endPosition.Value - shift;
            } else {
                beginValue = beginPosition.Value - shift;
                endValue = endPosition.Value + shift;
            }
            // Each new value is turned into a Parameter through aux_Get_Parameter, using the
            // handle of the pipe path's 3D path object, before it is written back.
            global::Path2Dto3D* path = PipePath.Path3dObjectGet();
            Point beginPoint = GetBeginPoint();
            System.IntPtr beginHandle = new System.IntPtr((void*)NativeMethods.GetObjectHandle((global::CTFObject*)path));
            beginPoint.SetPositionOnPath(Coordinate.X, AuxGetParam.aux_Get_Parameter(beginHandle, beginValue, -1));
            Point endPoint = GetEndPoint();
            System.IntPtr endHandle = new System.IntPtr((void*)NativeMethods.GetObjectHandle((global::CTFObject*)path));
            endPoint.SetPositionOnPath(Coordinate.X, AuxGetParam.aux_Get_Parameter(endHandle, endValue, -1));
        }
        /// <summary>
        /// Throws ObjectDisposedException when the owning pipe path reference is null; every native
        /// call on this segment and its points goes through here.
        /// </summary>
        internal PipePath3D PipePath {
            get {
                PipePath3D pipePath = m_pPipePath;
                if (pipePath == null) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment PipePath was removed.");
                }
                return pipePath;
            }
        }
        internal int Index() {
            return m_Index;
        }
        /// <summary>
        /// Throws ObjectDisposedException when the point list is null, so every point operation
        /// fails there, including the ones that skip the removed check.
        /// </summary>
        internal System.Collections.Generic.List<Point> Points {
            get {
                System.Collections.Generic.List<Point> points = m_pPoints;
                if (points == null) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Segment");
                }
                return points;
            }
        }
        internal partial class SegmentTangent {
            /// <summary>
            /// Tangent state is plain fields here; Enable, MagnitudeOverride and Magnitude change
            /// only through the setters above and are handed to Save.
            /// </summary>
            private global::ParentType m_id;
            private bool m_bEnable;
            private bool m_bMagnitudeOverride;
            private double m_Magnitude;
            internal bool Enable { get { return m_bEnable; } set { m_bEnable = value; } }
            internal bool MagnitudeOverride { get { return m_bMagnitudeOverride; } set { m_bMagnitudeOverride = value; } }
            internal double Magnitude { get { return m_Magnitude; } set { m_Magnitude = value; } }
            /// <summary>
            /// A new tangent starts disabled, with no override and magnitude 0.
            /// </summary>
            internal SegmentTangent(global::ParentType id) {
                m_id = id;
                m_bEnable = false;
                m_bMagnitudeOverride = false;
                m_Magnitude = 0d;
            }
        }
    }
    internal sealed partial class Point {
        /// <summary>
        /// Chain index used for every native call on this point; the short constructor sets it to
        /// -1.
        /// </summary>
        private int m_Index;
        private bool m_bRadiusOverride;
        private bool m_bDerivativeOverride;
        private Segment m_pSegment;
        private bool m_bRemoved;
        /// <summary>
        /// Creates a point with index -1 and both overrides off.
        /// </summary>
        internal Point(Segment pSegment) : this(pSegment, -1, false, false) {}
        internal Point(Segment pSegment, int Index, bool bRadiusOverride, bool bDerivativeOverride) {
            m_Index = Index;
            m_bRadiusOverride = bRadiusOverride;
            m_bDerivativeOverride = bDerivativeOverride;
            m_pSegment = pSegment;
            m_bRemoved = false;
            Initialize();
        }
        internal bool RadiusOverride { get { return m_bRadiusOverride; } set { m_bRadiusOverride = value; } }
        /// <summary>
        /// Exposed as TangentOverride but stored in the derivative-override field.
        /// </summary>
        internal bool TangentOverride { get { return m_bDerivativeOverride; } set { m_bDerivativeOverride = value; } }
        /// <summary>
        /// After the removed check, a missing manager or a null pPoint3D makes this return without
        /// changes. Otherwise the owner handle, method and type go to the point's chain, as in the
        /// segment's Path setter.
        /// </summary>
        internal unsafe void SetPosition(ModelPoint3D pPoint3D) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Point was removed.");
            }
            TFPath3dPipe.TFGeomFixChainManager* manager = Segment.PipePath.GetGeomFixManager();
            if (manager == null || pPoint3D == null) {
                return;
            }
            TFPath3dPipe.TFPointGeomFixChain* chain = NativeMethods.GetPointGeomFixChain(manager, m_Index);
            int geometricType = pPoint3D.Type.ToInt32();
            int geometricMethod = pPoint3D.Method.ToInt32();
            void* owner = (void*)(System.IntPtr)pPoint3D.Owner.HandleForGet;
            NativeMethods.SetPosition(chain, (global::SelScnObj*)owner, (global::EGeometricMethod)geometricMethod, (global::EGeometricType)geometricType);
        }
        /// <summary>
        /// Returns false when the pipe path has no chain manager; otherwise the native chain
        /// answers.
        /// </summary>
        internal unsafe bool IsIntegratedPosition() {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Point was removed.");
            }
            TFPath3dPipe.TFGeomFixChainManager* manager = Segment.PipePath.GetGeomFixManager();
            if (manager != null) {
                return NativeMethods.IsIntegratedPosition(NativeMethods.GetPointGeomFixChain(manager, m_Index));
            }
            return false;
        }
        /// <summary>
        /// Returns false only for the segment's current begin point. Any other object, including
        /// one from another segment, returns true, and so does any point when the segment is empty.
        /// </summary>
        internal bool CanSetBasePoint() {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Point was removed.");
            }
            return !object.ReferenceEquals(this, Segment.GetBeginPoint());
        }
        /// <summary>
        /// Returns false without a manager; otherwise the native chain reports whether a coordinate
        /// system is set.
        /// </summary>
        internal unsafe bool IsSetLCS() {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Point was removed.");
            }
            TFPath3dPipe.TFGeomFixChainManager* manager = Segment.PipePath.GetGeomFixManager();
            if (manager == null) {
                return false;
            }
            return NativeMethods.IsSetLCS(NativeMethods.GetPointGeomFixChain(manager, m_Index));
        }
        /// <summary>
        /// A non-null lcs is ignored on OnSurface and OnPath segments; on other segments it is
        /// passed with default method and type. A null lcs resets the coordinate system whatever
        /// the segment type. Either way, nothing happens when the manager is missing.
        /// </summary>
        internal unsafe void SetLCS(LCS lcs, bool recalculate_position) {
            if (m_bRemoved) {
                throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Point was removed.");
            }
            TFPath3dPipe.TFGeomFixChainManager* manager;
            if (lcs != null) {
                SegmentPipePathType segmentType = Segment.Type;
                if (segmentType == SegmentPipePathType.OnSurface || segmentType == SegmentPipePathType.OnPath) {
                    return;
                }
                global::LCSystem2Dto3D* coordinateSystem = (global::LCSystem2Dto3D*)(void*)(System.IntPtr)lcs.HandleForGet;
                manager = Segment.PipePath.GetGeomFixManager();
                if (manager != null) {
                    NativeMethods.SetLCS(NativeMethods.GetPointGeomFixChain(manager, m_Index), (global::SelScnObj*)coordinateSystem, default(global::EGeometricMethod), default(global::EGeometricType), recalculate_position);
                }
            } else {
                manager = Segment.PipePath.GetGeomFixManager();
                if (manager != null) {
                    NativeMethods.ResetLCS(NativeMethods.GetPointGeomFixChain(manager, m_Index));
                }
            }
        }
        /// <summary>
        /// Throws ObjectDisposedException when the owning segment reference is null; the native
        /// calls above reach the pipe path through it.
        /// </summary>
        internal Segment Segment {
            get {
                Segment segment = m_pSegment;
                if (segment == null) {
                    throw new System.ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.Point Segment was removed.");
                }
                return segment;
            }
        }
        internal int Index() {
            return m_Index;
        }
    }
}
