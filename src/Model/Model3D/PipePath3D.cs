/*
 * Wraps a native 3D path handle as a pipe route built from an ordered managed list of internal
 * Segment objects, and gives callers short-lived typed wrappers for those segments and their
 * points. Each public accessor builds a new BaseSegment or BasePoint subclass around the internal
 * Segment or Point, choosing the subclass from the segment's SegmentPipePathType, so two wrappers
 * for the same item are different objects and are compared with Equal. List order is treated as
 * connection order: front and back insertion, begin, end, next and previous lookups all use list
 * indices, and MakeSmoothness joins each segment to the one after it. Wrappers reach their
 * internal object through Owner, which throws ObjectDisposedException once it is null, and most
 * members end with GC.KeepAlive(this) so the wrapper stays reachable until the forwarded call has
 * finished.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.InternalPipePath3D;

namespace SelroLia.Model.Model3D
{
    public partial class PipePath3D : Path3D
    {
        /// <summary>
        /// Factory that turns a native handle into a path object. A zero handle yields null instead
        /// of a wrapper around nothing, so callers must check the result before using it.
        /// </summary>
        internal static unsafe Path3D Create(IntPtr Handle)
        {
            if (Handle == IntPtr.Zero)
            {
                return null;
            }

            return new PipePath3D(Handle);
        }

        /// <summary>
        /// The handle itself is passed to and kept by the Path3D base; this constructor only sets
        /// up the managed side.
        /// </summary>
        internal unsafe PipePath3D(IntPtr Handle) :
            base(Handle)
        {
            // The list must exist before any segment call, because the Segments property throws
            // ObjectDisposedException whenever m_pSegments is null.
            m_pSegments = new List<Segment>();
            // Starts with no fix-chain manager, so GetGeomFixManager returns a null pointer unless
            // the field is assigned.
            m_pGeomFixChainManager = null;
        }

        // Count of segments
        public int CountSegments
        {
            get
            {
                // Reads through Segments, so a null list throws ObjectDisposedException here
                // rather than reporting 0.
                var returnValue = Segments.Count;
                // KeepAlive keeps this object reachable until the count has been read; the same
                // call closes most members below for the same reason.
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        // Get segment
        public BaseSegment GetSegment(int indexSegment)
        {
            // An out-of-range index makes internalGetSegment return null, and
            // CreateBaseSegmentObject then throws ObjectDisposedException, so a bad index surfaces
            // as that exception rather than an index error. Example: with 2 segments,
            // GetSegment(1) returns the last one and GetSegment(2) throws.
            return CreateBaseSegmentObject(internalGetSegment(indexSegment));
        }

        // Add segment at begining
        public Type AddFrontSegment<Type>(SegmentPipePathType type) where Type : BaseSegment
        {
            // The segment is inserted at index 0 before the wrapper is cast to Type. If Type does
            // not match the class chosen from type, for example
            // AddFrontSegment<SegmentPolyline>(SegmentPipePathType.OnPath), which builds a
            // SegmentOnPath, the cast throws InvalidCastException but the new segment stays in the
            // list.
            return (Type)(object)CreateBaseSegmentObject(internalAddSegment_front(type));
        }

        [Obsolete("This method is obsolete and will be removed. Please use 'AddFrontSegment' method.")]
        public Type AddSegment_front<Type>(SegmentPipePathType type) where Type : BaseSegment
        {
            // Same behaviour as AddFrontSegment, kept under the older name.
            return (Type)(object)CreateBaseSegmentObject(internalAddSegment_front(type));
        }

        // Add segment at end
        public Type AddBackSegment<Type>(SegmentPipePathType type) where Type : BaseSegment
        {
            // Appends after the last segment. As with AddFrontSegment, a mismatched Type throws
            // InvalidCastException only after the segment has already been added.
            return (Type)(object)CreateBaseSegmentObject(internalAddSegment_back(type));
        }

        [Obsolete("This method is obsolete and will be removed. Please use 'AddBackSegment' method.")]
        public Type AddSegment_back<Type>(SegmentPipePathType type) where Type : BaseSegment
        {
            // Same behaviour as AddBackSegment, kept under the older name.
            return (Type)(object)CreateBaseSegmentObject(internalAddSegment_back(type));
        }

        // Remove segment
        public void RemoveSegment(int indexSegment)
        {
            // An out-of-range index resolves to null, and internalRemoveSegment ignores null, so
            // removing a missing index does nothing and throws nothing, unlike GetSegment.
            internalRemoveSegment(internalGetSegment(indexSegment));
        }

        // Remove segment
        public void RemoveSegment(BaseSegment pSegment)
        {
            // Goes through the wrapper's Owner, which throws ObjectDisposedException if the
            // wrapper was already detached. The wrapper passed in keeps its Owner reference after
            // this call.
            internalRemoveSegment(pSegment.Owner);
        }

        // Get begin segment
        public BaseSegment GetBeginSegment()
        {
            // On an empty path the internal lookup returns null and the wrapper factory throws
            // ObjectDisposedException, so check CountSegments first.
            return CreateBaseSegmentObject(internalGetBeginSegment());
        }

        // Get next segment
        public BaseSegment GetNextSegment(BaseSegment pSegment)
        {
            // Past the last segment, or for a segment no longer in the list, the internal lookup
            // gives null and CreateBaseSegmentObject throws ObjectDisposedException. Code stepping
            // through the path should stop by count, or compare with GetEndSegment using Equal.
            var returnValue = CreateBaseSegmentObject(internalGetNextSegment(pSegment.Owner));
            GC.KeepAlive(this);
            return returnValue;
        }

        // Get previous segment
        public BaseSegment GetPrevSegment(BaseSegment pSegment)
        {
            // Before the first segment, or for a segment not in the list, this throws
            // ObjectDisposedException in the same way as GetNextSegment.
            var returnValue = CreateBaseSegmentObject(internalGetPrevSegment(pSegment.Owner));
            GC.KeepAlive(this);
            return returnValue;
        }

        // Get end segment
        public BaseSegment GetEndSegment()
        {
            // Throws ObjectDisposedException on an empty path, because the internal lookup returns
            // null there.
            return CreateBaseSegmentObject(internalGetEndSegment());
        }

        // Set smoothness
        public void MakeSmoothness()
        {
            // Does nothing unless the path's Smoothness flag is set and there are at least two
            // segments.
            if (Smoothness)
            {
                if (CountSegments > 1)
                {
                    // For each adjoining pair, the earlier segment's end tangent and the later
                    // segment's begin tangent are both enabled, with AnalysisReverseFlag true.
                    // Example: with 3 segments the loop runs for i = 1 and i = 2, joining 0 to 1
                    // and then 1 to 2.
                    for (int i = 1; i < Segments.Count; i++)
                    {
                        Segment pSegment0 = Segments[i - 1];
                        Segment pSegment1 = Segments[i];

                        pSegment0.SetEndTangent(true, true);
                        pSegment1.SetBeginTangent(true, true);
                    }
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Bounds-checked lookup that returns null for negative indexes and for indexes at or past
        /// the count. Public callers turn that null into "nothing to remove" or, through
        /// CreateBaseSegmentObject, into ObjectDisposedException.
        /// </summary>
        internal Segment internalGetSegment(int indexSegment)
        {
            if ((indexSegment >= 0) && (indexSegment < CountSegments))
            {
                var returnValue = Segments[indexSegment];
                GC.KeepAlive(this);
                return returnValue;
            }

            return null;
        }

        // Add segment at begining
        internal Segment internalAddSegment_front(SegmentPipePathType type)
        {
            // The new Segment gets this path as its parent. Inserting at index 0 shifts every
            // existing segment up by one, so indexes a caller saved earlier point to different
            // segments afterwards.
            var pSegment = new Segment(this, type);
            Segments.Insert(0, pSegment);
            GC.KeepAlive(this);
            return pSegment;
        }

        // Add segment at end
        internal Segment internalAddSegment_back(SegmentPipePathType type)
        {
            // Appended at index Count, so the indexes of existing segments stay valid.
            var pSegment = new Segment(this, type);
            Segments.Add(pSegment);
            GC.KeepAlive(this);
            return pSegment;
        }

        // Remove segment
        internal void internalRemoveSegment(Segment pSegment)
        {
            // Null is ignored. The segment's own Remove runs first, and only then is the segment
            // taken out of the list.
            if (pSegment != null)
            {
                pSegment.Remove();
                Segments.Remove(pSegment);
            }
            GC.KeepAlive(this);
        }

        // Get begin segment
        internal Segment internalGetBeginSegment()
        {
            // An empty list gives null instead of indexing past the end.
            Segment returnValue;
            if (CountSegments > 0)
            {
                returnValue = Segments[0];
            }
            else
            {
                returnValue = null;
            }

            GC.KeepAlive(this);
            return returnValue;
        }

        // Get next segment
        internal Segment internalGetNextSegment(Segment pSegment)
        {
            int i;

            // Linear search comparing each entry with == against the given segment. The count is
            // read once, before the loop.
            int countSegments = CountSegments;
            for (i = 0; i < countSegments; ++i)
            {
                if (Segments[i] == pSegment)
                {
                    break;
                }
            }

            // After the loop, i is the match position, or countSegments when there was no match.
            // Stepping to i + 1 means both a match at the last index and a miss end at or past
            // countSegments and yield null. Example: with 3 segments, a match at 1 returns
            // Segments[2], and a match at 2 gives i = 3 and returns null.
            ++i;
            Segment returnValue;
            if (i < countSegments)
            {
                returnValue = Segments[i];
            }
            else
            {
                returnValue = null;
            }

            GC.KeepAlive(this);
            return returnValue;
        }

        // Get previous segment
        internal Segment internalGetPrevSegment(Segment pSegment)
        {
            int i;

            // Same linear search as internalGetNextSegment.
            int countSegments = CountSegments;
            for (i = 0; i < countSegments; ++i)
            {
                if (Segments[i] == pSegment)
                {
                    break;
                }
            }

            // i equal to countSegments means no match, and the method returns null without
            // stepping back.
            if (i < countSegments)
            {
                // Step back one. A match at index 0 becomes -1, which yields null. Example: with 3
                // segments, a match at 2 returns Segments[1].
                --i;
                Segment returnValue;
                if (i >= 0)
                {
                    returnValue = Segments[i];
                }
                else
                {
                    returnValue = null;
                }

                GC.KeepAlive(this);
                return returnValue;
            }

            GC.KeepAlive(this);
            return null;
        }

        // Get end segment
        internal Segment internalGetEndSegment()
        {
            // Takes the last index, countSegments - 1. Example: with 4 segments this returns
            // Segments[3]; an empty list returns null.
            int countSegments = CountSegments;
            Segment returnValue;
            if (countSegments > 0)
            {
                returnValue = Segments[countSegments - 1];
            }
            else
            {
                returnValue = null;
            }

            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Maps the public Coordinate enum onto the native TFMParam.Coordinates enum. Any value
        /// other than X, Y or Z falls through the default branch and yields Z, because that is the
        /// initial value.
        /// </summary>
        internal static global::TFMParam.Coordinates GetCoord(Coordinate indCoord)
        {
            global::TFMParam.Coordinates returnValue = global::TFMParam.Coordinates.Z;
            switch (indCoord)
            {
                case Coordinate.X:
                    returnValue = global::TFMParam.Coordinates.X;
                    break;
                case Coordinate.Y:
                    returnValue = global::TFMParam.Coordinates.Y;
                    break;
                case Coordinate.Z:
                    returnValue = global::TFMParam.Coordinates.Z;
                    break;
                default:
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a stored integer code to SegmentPipePathType. Codes 3 and 4 map to OnPath and
        /// OnSurface, in that order. Any code outside 0 to 4 throws NotSupportedException rather
        /// than picking a default.
        /// </summary>
        internal static SegmentPipePathType GetType(int Type)
        {
            SegmentPipePathType returnValue;
            switch (Type)
            {
                case 0:
                    returnValue = SegmentPipePathType.SplineToPoint;
                    break;
                case 1:
                    returnValue = SegmentPipePathType.SplineToPolyline;
                    break;
                case 2:
                    returnValue = SegmentPipePathType.Polyline;
                    break;
                case 3:
                    returnValue = SegmentPipePathType.OnPath;
                    break;
                case 4:
                    returnValue = SegmentPipePathType.OnSurface;
                    break;
                default:
                    throw new NotSupportedException("SelroLia.Model.Model3D.PipePath3D.SegmentPipePathType incorrect");
            }

            return returnValue;
        }

        /// <summary>
        /// Chooses the public wrapper class from the internal segment's Type. Every call builds a
        /// new wrapper around the same Segment object.
        /// </summary>
        internal BaseSegment CreateBaseSegmentObject(Segment pSegment)
        {
            // A null segment is how the lookup helpers report an empty path, an out-of-range index
            // or a missing neighbour. Here it is turned into ObjectDisposedException.
            if (pSegment == null)
            {
                throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D: nullptr in [CreateBaseSegmentObject]");
            }

            switch (pSegment.Type)
            {
                case SegmentPipePathType.SplineToPoint:
                    return new SegmentSplineToPoint(pSegment);
                case SegmentPipePathType.SplineToPolyline:
                    return new SegmentSplineToPolyline(pSegment);
                case SegmentPipePathType.Polyline:
                    return new SegmentPolyline(pSegment);
                case SegmentPipePathType.OnSurface:
                    return new SegmentOnSurface(pSegment);
                case SegmentPipePathType.OnPath:
                    return new SegmentOnPath(pSegment);
                // A type outside the five handled cases returns null rather than throwing. The
                // generic Add methods then cast that null and return null.
                default:
                    break;
            }

            GC.KeepAlive(this);
            return null;
        }

        /// <summary>
        /// Adds nothing to the base completion check; it only forwards.
        /// </summary>
        protected override bool Complete()
        {
            return base.Complete();
        }

        protected override void OnEndChanges()
        {
            // EndEdit runs before the base handler, so the same step happens whether changes are
            // committed or cancelled.
            EndEdit();
            base.OnEndChanges();
        }

        protected override void OnCancelChanges()
        {
            // Same order as OnEndChanges: EndEdit first, then the base cancel handler.
            EndEdit();
            base.OnCancelChanges();
        }

        /// <summary>
        /// Exposes the underlying native Path2Dto3D pointer to code in the same assembly. The Get
        /// and Set variants forward to the base Path3DGet and Path3DSet.
        /// </summary>
        internal unsafe global::Path2Dto3D* Path3dObjectGet()
        {
            return Path3DGet();
        }

        internal unsafe global::Path2Dto3D* Path3dObjectSet()
        {
            return Path3DSet();
        }

        /// <summary>
        /// Returns the raw field, which the constructor sets to null, so callers must handle a null
        /// pointer.
        /// </summary>
        internal unsafe global::TFPath3dPipe.TFGeomFixChainManager* GetGeomFixManager()
        {
            return m_pGeomFixChainManager;
        }

        /// <summary>
        /// Guarded access to the segment list, used by every segment operation in this class.
        /// </summary>
        internal List<Segment> Segments
        {
            get
            {
                List<Segment> returnValue = m_pSegments;
                if (returnValue == null)
                {
                    // A missing list is reported as ObjectDisposedException, the same exception
                    // the wrappers use for detached objects.
                    throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D incorrect segments ");
                }

                return returnValue;
            }
        }

        // Base segment
        public abstract partial class BaseSegment
        {
            /// <summary>
            /// Link from the public wrapper to the internal Segment. Once it is null, reading it
            /// throws ObjectDisposedException, and this is how every member of a detached wrapper
            /// fails.
            /// </summary>
            internal Segment Owner
            {
                get
                {
                    Segment returnValue = m_pOwner;
                    if (returnValue == null)
                    {
                        throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BaseSegment Segment was removed.");
                    }

                    return returnValue;
                }

                set
                {
                    m_pOwner = value;
                }
            }

            internal BaseSegment(Segment pOwner)
            {
                m_pOwner = pOwner;
            }

            /// <summary>
            /// The segment type is read before the point is added, and it then decides which point
            /// wrapper class is built. The point wrapper class follows the segment's type, not
            /// anything stored on the point.
            /// </summary>
            internal BasePoint AddPoint_begin()
            {
                Point pPoint;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint = Owner.AddPoint_begin();
                return CreateBasePointObject(pPoint, Type);
            }

            internal BasePoint AddPoint_end()
            {
                Point pPoint;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint = Owner.AddPoint_end();
                return CreateBasePointObject(pPoint, Type);
            }

            /// <summary>
            /// A null argument is reported as ObjectDisposedException, matching the other null
            /// checks in this class. A detached point wrapper throws the same exception from its
            /// Owner.
            /// </summary>
            internal BasePoint InsertPoint_after(BasePoint pPoint)
            {
                if (pPoint == null)
                {
                    throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BaseSegment: nullptr in [InsertPoint_after]");
                }

                Point pPoint_;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint_ = Owner.InsertPoint_after(pPoint.Owner);
                return CreateBasePointObject(pPoint_, Type);
            }

            /// <summary>
            /// Same flow as InsertPoint_after, but the new point is placed before the given one.
            /// </summary>
            internal BasePoint InsertPoint_before(BasePoint pPoint)
            {
                if (pPoint == null)
                {
                    throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BaseSegment: nullptr in [InsertPoint_before]");
                }

                Point pPoint_;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint_ = Owner.InsertPoint_before(pPoint.Owner);
                return CreateBasePointObject(pPoint_, Type);
            }

            /// <summary>
            /// Whatever the internal Segment returns for the index is wrapped. If it returns null,
            /// CreateBasePointObject throws ObjectDisposedException.
            /// </summary>
            internal BasePoint GetPoint(int indexPoint)
            {
                Point pPoint_;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint_ = Owner.GetPoint(indexPoint);
                return CreateBasePointObject(pPoint_, Type);
            }

            internal BasePoint GetBeginPoint()
            {
                Point pPoint;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint = Owner.GetBeginPoint();
                return CreateBasePointObject(pPoint, Type);
            }

            /// <summary>
            /// Stepping uses the internal Segment's own neighbour lookup. A null result at either
            /// end comes back as ObjectDisposedException from CreateBasePointObject.
            /// </summary>
            internal BasePoint GetNextPoint(BasePoint pPoint)
            {
                if (pPoint == null)
                {
                    throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BaseSegment: nullptr in [GetNextPoint]");
                }

                Point pPoint_;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint_ = Owner.GetNextPoint(pPoint.Owner);
                return CreateBasePointObject(pPoint_, Type);
            }

            internal BasePoint GetPrevPoint(BasePoint pPoint)
            {
                if (pPoint == null)
                {
                    throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BaseSegment: nullptr in [GetPrevPoint]");
                }

                Point pPoint_;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint_ = Owner.GetPrevPoint(pPoint.Owner);
                return CreateBasePointObject(pPoint_, Type);
            }

            internal BasePoint GetEndPoint()
            {
                Point pPoint;
                SegmentPipePathType Type = Owner.Type;
                GC.KeepAlive(this);
                pPoint = Owner.GetEndPoint();
                return CreateBasePointObject(pPoint, Type);
            }

            /// <summary>
            /// Picks the point wrapper class from the segment type passed in. For example, Polyline
            /// gives PointPolyline and OnPath gives PointOnPath; any value outside the five cases
            /// returns null. A null point throws ObjectDisposedException before the type is
            /// checked.
            /// </summary>
            internal BasePoint CreateBasePointObject(Point pPoint, SegmentPipePathType Type)
            {
                if (pPoint == null)
                {
                    throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BaseSegment: nullptr in [CreateBasePointObject]");
                }

                switch (Type)
                {
                    case SegmentPipePathType.SplineToPoint:
                        return new PointSplineToPoint(pPoint);
                    case SegmentPipePathType.SplineToPolyline:
                        return new PointSplineToPolyline(pPoint);
                    case SegmentPipePathType.Polyline:
                        return new PointPolyline(pPoint);
                    case SegmentPipePathType.OnSurface:
                        return new PointOnSurface(pPoint);
                    case SegmentPipePathType.OnPath:
                        return new PointOnPath(pPoint);
                    default:
                        break;
                }

                return null;
            }

            /// <summary>
            /// Identity test for wrappers: two separately created wrappers for the same internal
            /// Segment compare equal here even though they are different objects. Throws
            /// ObjectDisposedException if either wrapper is detached.
            /// </summary>
            public bool Equal(BaseSegment pSegment)
            {
                var returnValue = Owner == pSegment.Owner;
                GC.KeepAlive(this);
                return returnValue;
            }

            // Return type
            public SegmentPipePathType Type
            {
                get
                {
                    var returnValue = Owner.Type;
                    GC.KeepAlive(this);
                    return returnValue;
                }
            }

            // Remove point
            public void RemovePoint(int indexPoint)
            {
                // Index-based removal is passed straight to the internal Segment. It detaches no
                // point wrapper, so wrappers already given out for that point keep their Owner.
                Owner.RemovePoint(indexPoint);
                GC.KeepAlive(this);
            }

            // Remove point
            public void RemovePoint(BasePoint pPoint)
            {
                if (pPoint == null)
                {
                    throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BaseSegment: nullptr in [RemovePoint]");
                }

                // Removes through the internal Segment, then clears this wrapper's Owner so any
                // later use of pPoint throws ObjectDisposedException. Other wrappers made earlier
                // for the same point are not cleared.
                Owner.RemovePoint(pPoint.Owner);
                pPoint.Owner = null;
                GC.KeepAlive(this);
            }

            // Count of points
            public int CountPoints
            {
                get
                {
                    var returnValue = Owner.GetNumOfPoints();
                    GC.KeepAlive(this);
                    return returnValue;
                }
            }

            // Check whether the begin tangent can assign to the segment
            public bool IsBeginTangentPossible(bool AnalysisReverseFlag)
            {
                // The tangent queries and setters pass AnalysisReverseFlag to the internal Segment
                // unchanged. MakeSmoothness calls the bool setters with true for both arguments.
                var returnValue = Owner.IsBeginTangentPossible(AnalysisReverseFlag);
                GC.KeepAlive(this);
                return returnValue;
            }

            // Assign begin tangent to the segment
            public void SetBeginTangent(double Magnitude, bool AnalysisReverseFlag)
            {
                // Of the two overloads, this one passes a magnitude and the next passes only an
                // enable flag.
                Owner.SetBeginTangent(Magnitude, AnalysisReverseFlag);
                GC.KeepAlive(this);
            }

            // Assign begin tangent to the segment
            public void SetBeginTangent(bool bEnable, bool AnalysisReverseFlag)
            {
                Owner.SetBeginTangent(bEnable, AnalysisReverseFlag);
                GC.KeepAlive(this);
            }

            // Check whether the end tangent can assign to the segment
            public bool IsEndTangentPossible(bool AnalysisReverseFlag)
            {
                var returnValue = Owner.IsEndTangentPossible(AnalysisReverseFlag);
                GC.KeepAlive(this);
                return returnValue;
            }

            // Assign end tangent to the segment
            public void SetEndTangent(double Magnitude, bool AnalysisReverseFlag)
            {
                Owner.SetEndTangent(Magnitude, AnalysisReverseFlag);
                GC.KeepAlive(this);
            }

            // Assign end tangent to the segment
            public void SetEndTangent(bool bEnable, bool AnalysisReverseFlag)
            {
                Owner.SetEndTangent(bEnable, AnalysisReverseFlag);
                GC.KeepAlive(this);
            }

            // Reverse
            public bool Reverse
            {
                get
                {
                    // The reverse flag is stored on the internal Segment; this wrapper keeps no
                    // copy.
                    var returnValue = Owner.Reverse;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Reverse = value;
                    GC.KeepAlive(this);
                }
            }
        }

        // Polyline segment of the pipeline
        public class SegmentPolyline : BaseSegment
        {
            /// <summary>
            /// The constructor is internal, so these wrappers come only from
            /// CreateBaseSegmentObject. The typed point methods cast results from the BaseSegment
            /// helpers, which build PointPolyline for a Polyline segment, so the casts match that
            /// segment type.
            /// </summary>
            internal SegmentPolyline(Segment pOwner) :
                base(pOwner)
            {
            }

            public PointPolyline AddBeginPoint()
            {
                return (PointPolyline)(object)base.AddPoint_begin();
            }

            /// <summary>
            /// Same behaviour as AddBeginPoint, kept under the older name.
            /// </summary>
            [Obsolete("This method is obsolete and will be removed. Please use 'AddBeginPoint' method.")]
            public PointPolyline AddPoint_begin()
            {
                return (PointPolyline)(object)base.AddPoint_begin();
            }

            public PointPolyline AddEndPoint()
            {
                return (PointPolyline)(object)base.AddPoint_end();
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'AddEndPoint' method.")]
            public PointPolyline AddPoint_end()
            {
                return (PointPolyline)(object)base.AddPoint_end();
            }

            /// <summary>
            /// A null argument reaches the BaseSegment helper and is reported there as
            /// ObjectDisposedException.
            /// </summary>
            public PointPolyline InsertAfterPoint(PointPolyline pPoint)
            {
                return (PointPolyline)(object)base.InsertPoint_after(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertAfterPoint' method.")]
            public PointPolyline InsertPoint_after(PointPolyline pPoint)
            {
                return (PointPolyline)(object)base.InsertPoint_after(pPoint);
            }

            public PointPolyline InsertBeforePoint(PointPolyline pPoint)
            {
                return (PointPolyline)(object)base.InsertPoint_before(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertBeforePoint' method.")]
            public PointPolyline InsertPoint_before(PointPolyline pPoint)
            {
                return (PointPolyline)(object)base.InsertPoint_before(pPoint);
            }

            public PointPolyline GetPoint(int indexPoint)
            {
                return (PointPolyline)(object)base.GetPoint(indexPoint);
            }

            public PointPolyline GetBeginPoint()
            {
                return (PointPolyline)(object)base.GetBeginPoint();
            }

            public PointPolyline GetNextPoint(PointPolyline pPoint)
            {
                return (PointPolyline)(object)base.GetNextPoint(pPoint);
            }

            public PointPolyline GetPrevPoint(PointPolyline pPoint)
            {
                return (PointPolyline)(object)base.GetPrevPoint(pPoint);
            }

            public PointPolyline GetEndPoint()
            {
                return (PointPolyline)(object)base.GetEndPoint();
            }

            // Radius
            public Parameter Radius
            {
                get
                {
                    // This is the radius of the whole segment, held on the internal Segment. Each
                    // PointPolyline has its own Radius together with a RadiusOverride flag.
                    var returnValue = Owner.Radius;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Radius = value;
                    GC.KeepAlive(this);
                }
            }
        };

        // Segment of the pipeline that goes into the point through a spline
        public class SegmentSplineToPoint : BaseSegment
        {
            /// <summary>
            /// Same pattern as SegmentPolyline, with point results cast to PointSplineToPoint.
            /// </summary>
            internal SegmentSplineToPoint(Segment pOwner) :
                base(pOwner)
            {
            }

            public PointSplineToPoint AddBeginPoint()
            {
                return (PointSplineToPoint)(object)base.AddPoint_begin();
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'AddBeginPoint' method.")]
            public PointSplineToPoint AddPoint_begin()
            {
                return (PointSplineToPoint)(object)base.AddPoint_begin();
            }

            public PointSplineToPoint AddEndPoint()
            {
                return (PointSplineToPoint)(object)base.AddPoint_end();
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'AddEndPoint' method.")]
            public PointSplineToPoint AddPoint_end()
            {
                return (PointSplineToPoint)(object)base.AddPoint_end();
            }

            public PointSplineToPoint InsertAfterPoint(PointSplineToPoint pPoint)
            {
                return (PointSplineToPoint)(object)base.InsertPoint_after(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertAfterPoint' method.")]
            public PointSplineToPoint InsertPoint_after(PointSplineToPoint pPoint)
            {
                return (PointSplineToPoint)(object)base.InsertPoint_after(pPoint);
            }

            public PointSplineToPoint InsertBeforePoint(PointSplineToPoint pPoint)
            {
                return (PointSplineToPoint)(object)base.InsertPoint_before(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertBeforePoint' method.")]
            public PointSplineToPoint InsertPoint_before(PointSplineToPoint pPoint)
            {
                return (PointSplineToPoint)(object)base.InsertPoint_before(pPoint);
            }

            public PointSplineToPoint GetPoint(int indexPoint)
            {
                return (PointSplineToPoint)(object)base.GetPoint(indexPoint);
            }

            public PointSplineToPoint GetBeginPoint()
            {
                return (PointSplineToPoint)(object)base.GetBeginPoint();
            }

            public PointSplineToPoint GetNextPoint(PointSplineToPoint pPoint)
            {
                return (PointSplineToPoint)(object)base.GetNextPoint(pPoint);
            }

            public PointSplineToPoint GetPrevPoint(PointSplineToPoint pPoint)
            {
                return (PointSplineToPoint)(object)base.GetPrevPoint(pPoint);
            }

            public PointSplineToPoint GetEndPoint()
            {
                return (PointSplineToPoint)(object)base.GetEndPoint();
            }

            // Degree
            public Parameter Degree
            {
                get
                {
                    // Degree is held on the internal Segment; SegmentSplineToPolyline exposes the
                    // same member on the same field path.
                    var returnValue = Owner.Degree;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Degree = value;
                    GC.KeepAlive(this);
                }
            }
        };

        // Segment of the pipeline that goes into the point at a certain angle
        public class SegmentSplineToPolyline : BaseSegment
        {
            /// <summary>
            /// Same pattern as SegmentPolyline, with point results cast to PointSplineToPolyline.
            /// </summary>
            internal SegmentSplineToPolyline(Segment pOwner) :
                base(pOwner)
            {
            }

            public PointSplineToPolyline AddBeginPoint()
            {
                return (PointSplineToPolyline)(object)base.AddPoint_begin();
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'AddBeginPoint' method.")]
            public PointSplineToPolyline AddPoint_begin()
            {
                return (PointSplineToPolyline)(object)base.AddPoint_begin();
            }

            public PointSplineToPolyline AddEndPoint()
            {
                return (PointSplineToPolyline)(object)base.AddPoint_end();
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'AddEndPoint' method.")]
            public PointSplineToPolyline AddPoint_end()
            {
                return (PointSplineToPolyline)(object)base.AddPoint_end();
            }

            public PointSplineToPolyline InsertAfterPoint(PointSplineToPolyline pPoint)
            {
                return (PointSplineToPolyline)(object)base.InsertPoint_after(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertAfterPoint' method.")]
            public PointSplineToPolyline InsertPoint_after(PointSplineToPolyline pPoint)
            {
                return (PointSplineToPolyline)(object)base.InsertPoint_after(pPoint);
            }

            public PointSplineToPolyline InsertBeforePoint(PointSplineToPolyline pPoint)
            {
                return (PointSplineToPolyline)(object)base.InsertPoint_before(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertBeforePoint' method.")]
            public PointSplineToPolyline InsertPoint_before(PointSplineToPolyline pPoint)
            {
                return (PointSplineToPolyline)(object)base.InsertPoint_before(pPoint);
            }

            public PointSplineToPolyline GetPoint(int indexPoint)
            {
                return (PointSplineToPolyline)(object)base.GetPoint(indexPoint);
            }

            public PointSplineToPolyline GetBeginPoint()
            {
                return (PointSplineToPolyline)(object)base.GetBeginPoint();
            }

            public PointSplineToPolyline GetNextPoint(PointSplineToPolyline pPoint)
            {
                return (PointSplineToPolyline)(object)base.GetNextPoint(pPoint);
            }

            public PointSplineToPolyline GetPrevPoint(PointSplineToPolyline pPoint)
            {
                return (PointSplineToPolyline)(object)base.GetPrevPoint(pPoint);
            }

            public PointSplineToPolyline GetEndPoint()
            {
                return (PointSplineToPolyline)(object)base.GetEndPoint();
            }

            // Degree
            public Parameter Degree
            {
                get
                {
                    var returnValue = Owner.Degree;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Degree = value;
                    GC.KeepAlive(this);
                }
            }
        };

        // Segment of the pipeline that starts on the surface
        public class SegmentOnSurface : BaseSegment
        {
            /// <summary>
            /// Same pattern as SegmentPolyline, with point results cast to PointOnSurface.
            /// </summary>
            internal SegmentOnSurface(Segment pOwner) :
                base(pOwner)
            {
            }

            public PointOnSurface AddBeginPoint()
            {
                return (PointOnSurface)(object)base.AddPoint_begin();
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'AddBeginPoint' method.")]
            public PointOnSurface AddPoint_begin()
            {
                return (PointOnSurface)(object)base.AddPoint_begin();
            }

            public PointOnSurface AddEndPoint()
            {
                return (PointOnSurface)(object)base.AddPoint_end();
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'AddEndPoint' method.")]
            public PointOnSurface AddPoint_end()
            {
                return (PointOnSurface)(object)base.AddPoint_end();
            }

            public PointOnSurface InsertAfterPoint(PointOnSurface pPoint)
            {
                return (PointOnSurface)(object)base.InsertPoint_after(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertAfterPoint' method.")]
            public PointOnSurface InsertPoint_after(PointOnSurface pPoint)
            {
                return (PointOnSurface)(object)base.InsertPoint_after(pPoint);
            }

            public PointOnSurface InsertBeforePoint(PointOnSurface pPoint)
            {
                return (PointOnSurface)(object)base.InsertPoint_before(pPoint);
            }

            [Obsolete("This method is obsolete and will be removed. Please use 'InsertBeforePoint' method.")]
            public PointOnSurface InsertPoint_before(PointOnSurface pPoint)
            {
                return (PointOnSurface)(object)base.InsertPoint_before(pPoint);
            }

            public PointOnSurface GetPoint(int indexPoint)
            {
                return (PointOnSurface)(object)base.GetPoint(indexPoint);
            }

            public PointOnSurface GetBeginPoint()
            {
                return (PointOnSurface)(object)base.GetBeginPoint();
            }

            public PointOnSurface GetNextPoint(PointOnSurface pPoint)
            {
                return (PointOnSurface)(object)base.GetNextPoint(pPoint);
            }

            public PointOnSurface GetPrevPoint(PointOnSurface pPoint)
            {
                return (PointOnSurface)(object)base.GetPrevPoint(pPoint);
            }

            public PointOnSurface GetEndPoint()
            {
                return (PointOnSurface)(object)base.GetEndPoint();
            }

            // Equidistant
            public Parameter Equidistant
            {
                get
                {
                    // Equidistant is read from and written to the internal Segment; SegmentOnPath
                    // has a member of the same name.
                    var returnValue = Owner.Equidistant;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Equidistant = value;
                    GC.KeepAlive(this);
                }
            }

            // Surface
            public SelroLia.Model.Model3D.Geometry.ModelSurface Surface
            {
                get
                {
                    // The surface reference is held by the internal Segment, and this property
                    // forwards both reads and writes to it.
                    var returnValue = Owner.Surface;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Surface = value;
                    GC.KeepAlive(this);
                }
            }
        };

        // Segment of the pipeline that starts on the wire
        public class SegmentOnPath : BaseSegment
        {
            /// <summary>
            /// Only index, begin and end point access are exposed; this segment kind has no public
            /// add, insert or neighbour-stepping methods.
            /// </summary>
            internal SegmentOnPath(Segment pOwner) :
                base(pOwner)
            {
            }

            public PointOnPath GetPoint(int indexPoint)
            {
                return (PointOnPath)(object)base.GetPoint(indexPoint);
            }

            public PointOnPath GetBeginPoint()
            {
                return (PointOnPath)(object)base.GetBeginPoint();
            }

            public PointOnPath GetEndPoint()
            {
                return (PointOnPath)(object)base.GetEndPoint();
            }

            // Equidistant
            public Parameter Equidistant
            {
                get
                {
                    var returnValue = Owner.Equidistant;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Equidistant = value;
                    GC.KeepAlive(this);
                }
            }

            // Path
            public SelroLia.Model.Model3D.Geometry.ModelWire Path
            {
                get
                {
                    // The wire reference is held by the internal Segment, and this property
                    // forwards both reads and writes to it.
                    var returnValue = Owner.Path;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Path = value;
                    GC.KeepAlive(this);
                }
            }

            // Correct selected point position
            public void CorrectPoint()
            {
                // Delegates to CorrectOnPathPoint on the internal Segment; this wrapper does no
                // work of its own.
                Owner.CorrectOnPathPoint();
                GC.KeepAlive(this);
            }
        };

        // Base point of the pipeline
        public abstract partial class BasePoint
        {
            /// <summary>
            /// Link from the point wrapper to the internal Point. RemovePoint(BasePoint) sets it to
            /// null, after which every member of this wrapper throws ObjectDisposedException.
            /// </summary>
            internal Point Owner
            {
                get
                {
                    Point returnValue = m_pOwner;
                    if (returnValue == null)
                    {
                        throw new ObjectDisposedException("SelroLia.Model.Model3D.PipePath3D.BasePoint Point was removed.");
                    }

                    return returnValue;
                }

                set
                {
                    m_pOwner = value;
                }
            }

            internal BaseSegment Segment
            {
                get
                {
                    // Goes from the point to its internal Segment, then to that segment's path, to
                    // build a new segment wrapper, so each read returns a different object. The
                    // typed Segment properties on derived point classes cast this value.
                    var returnValue = Owner.Segment.PipePath.CreateBaseSegmentObject(Owner.Segment);
                    GC.KeepAlive(this);
                    return returnValue;
                }
            }

            internal BasePoint(Point pOwner)
            {
                m_pOwner = pOwner;
            }

            // Position
            public virtual Point3D Position
            {
                get
                {
                    var returnValue = Owner.Position;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    // The base point is read-only: assigning Position throws NotSupportedException
                    // unless a derived class overrides the setter, as BasePoint3D does.
                    throw new NotSupportedException("SelroLia.Model.Model3D.PipePath3D.BasePoint cannot set position");
                }
            }

            public bool Equal(BasePoint pPoint)
            {
                // Compares internal Point references, as BaseSegment.Equal does for segments.
                // Throws ObjectDisposedException if either wrapper is detached.
                var returnValue = Owner == pPoint.Owner;
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        // Base point of the pipeline
        public abstract class BasePointInOffset : BasePoint
        {
            /// <summary>
            /// Adds base-point linking for points placed by offset. PointOnSurface and the 3D
            /// points derive from it; PointOnPath does not.
            /// </summary>
            internal BasePointInOffset(Point pOwner) :
                base(pOwner)
            {
            }

            // Gets a flag indicating whether the point specifies a base point
            public bool IsSetBasePoint()
            {
                var returnValue = Owner.IsSetBasePoint();
                GC.KeepAlive(this);
                return returnValue;
            }

            // Gets a flag indicating whether the point can specify a base point of a nearby point
            public bool CanSetBasePoint()
            {
                var returnValue = Owner.CanSetBasePoint();
                GC.KeepAlive(this);
                return returnValue;
            }

            // Specifies a base point of a nearby point
            public void SetBasePoint(BasePointInOffset pPoint)
            {
                // A detached pPoint throws ObjectDisposedException from its Owner before the call
                // reaches the internal Point.
                Owner.SetBasePoint(pPoint.Owner);
                GC.KeepAlive(this);
            }
        }

        // Base 3D-point of the pipeline
        public abstract partial class BasePoint3D : BasePointInOffset
        {
            // Position
            public override Point3D Position
            {
                get
                {
                    var returnValue = Owner.Position;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    // Unlike BasePoint, the 3D point accepts a new position and writes it to the
                    // internal Point.
                    Owner.Position = value;
                    GC.KeepAlive(this);
                }
            }

            // Get position coordinate
            public Parameter GetPosition(Coordinate indCoord)
            {
                var returnValue = Owner.GetPosition(indCoord);
                GC.KeepAlive(this);
                return returnValue;
            }

            // Edit position coordinate
            public void EditPosition(Coordinate indCoord, Parameter pParam, bool bAddOffset)
            {
                // The coordinate, the parameter and bAddOffset are all passed through to the
                // internal Point unchanged.
                Owner.EditPosition(indCoord, pParam, bAddOffset);
                GC.KeepAlive(this);
            }

            // Set position
            public void SetPosition(SelroLia.Model.Model3D.Geometry.ModelPoint3D pPoint3D)
            {
                // Of the two SetPosition overloads, this one takes a model point and the next sets
                // one coordinate.
                Owner.SetPosition(pPoint3D);
                GC.KeepAlive(this);
            }

            // Set position coordinate
            public void SetPosition(Coordinate indCoord, Parameter pParam)
            {
                Owner.SetPosition(indCoord, pParam);
                GC.KeepAlive(this);
            }

            // Check whether the point linked with third party object (other declaration)
            public bool IsIntegratedPosition()
            {
                var returnValue = Owner.IsIntegratedPosition();
                GC.KeepAlive(this);
                return returnValue;
            }

            // Check whether the LCS is set
            public bool IsSetLCS()
            {
                var returnValue = Owner.IsSetLCS();
                GC.KeepAlive(this);
                return returnValue;
            }

            // Set local coordinate system
            public void SetLCS(LCS lcs, bool recalculate_position)
            {
                // recalculate_position is passed through unchanged with the LCS.
                Owner.SetLCS(lcs, recalculate_position);
                GC.KeepAlive(this);
            }
        }

        // Polyline point of the pipeline
        public partial class PointPolyline : BasePoint3D
        {
            // Radius
            public Parameter Radius
            {
                get
                {
                    // Per-point radius, separate from the segment-wide SegmentPolyline.Radius.
                    var returnValue = Owner.Radius;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.Radius = value;
                    GC.KeepAlive(this);
                }
            }

            // Flag override of radius
            public bool RadiusOverride
            {
                get
                {
                    // The override flag is stored on the internal Point alongside Radius.
                    var returnValue = Owner.RadiusOverride;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.RadiusOverride = value;
                    GC.KeepAlive(this);
                }
            }

            public SegmentPolyline Segment
            {
                get
                {
                    // Typed view of BasePoint.Segment. The cast matches because both the point
                    // wrapper class and the segment wrapper class are chosen from the segment's
                    // type.
                    return (SegmentPolyline)(object)base.Segment;
                }
            }
        };

        // Point of the pipeline that specifies connection type through a spline
        public partial class PointSplineToPoint : BasePoint3D
        {
            /// <summary>
            /// Marked obsolete with the error flag set, so any call to it fails to compile;
            /// SetLeftRightTangent is named as the replacement.
            /// </summary>
            [Obsolete("This method is obsolete. Please use SetLeftRightTangent.", true)]
            public void SetTangent(Point3D pDirection, Parameter pParam)
            {
                Owner.SetTangent(pDirection, pParam);
                GC.KeepAlive(this);
            }

            // Set tangent
            public void SetLeftRightTangent(Point3D pDirection, Parameter pLeftParam, Parameter pRightParam)
            {
                // One direction with separate left and right parameters, all passed to the
                // internal Point.
                Owner.SetLeftRightTangent(pDirection, pLeftParam, pRightParam);
                GC.KeepAlive(this);
            }

            // Get tangent parameters
            public void GetTangent(ref Point3D pDirection, ref Parameter pParam)
            {
                // Both arguments are passed by ref to the internal Point, so the caller reads the
                // tangent from them after the call.
                Owner.GetTangent(ref pDirection, ref pParam);
                GC.KeepAlive(this);
            }

            // Flag override of tangent
            public bool TangentOverride
            {
                get
                {
                    // The override flag is stored on the internal Point.
                    var returnValue = Owner.TangentOverride;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.TangentOverride = value;
                    GC.KeepAlive(this);
                }
            }

            public SegmentSplineToPoint Segment
            {
                get
                {
                    return (SegmentSplineToPoint)(object)base.Segment;
                }
            }
        };

        // Point of the pipeline that specifies connection type at a certain angle 
        public partial class PointSplineToPolyline : BasePoint3D
        {
            public SegmentSplineToPolyline Segment
            {
                get
                {
                    // This class adds nothing except this typed segment view; its position members
                    // come from BasePoint3D.
                    return (SegmentSplineToPolyline)(object)base.Segment;
                }
            }
        };

        // Point of the pipeline that starts on the surface
        public partial class PointOnSurface : BasePointInOffset
        {
            // Position on the surface
            public Point3D PositionOnSurface
            {
                get
                {
                    // PointOnSurface derives from BasePointInOffset rather than BasePoint3D, so
                    // its Position is the read-only BasePoint version. The point is moved through
                    // PositionOnSurface and its coordinate methods instead.
                    var returnValue = Owner.PositionOnSurface;
                    GC.KeepAlive(this);
                    return returnValue;
                }

                set
                {
                    Owner.PositionOnSurface = value;
                    GC.KeepAlive(this);
                }
            }

            // Get position coordinate on the surface
            public Parameter GetPositionOnSurface(Coordinate indCoord)
            {
                var returnValue = Owner.GetPositionOnSurface(indCoord);
                GC.KeepAlive(this);
                return returnValue;
            }

            // Edit position coordinate on the surface
            public void EditPositionOnSurface(Coordinate indCoord, Parameter pParam, bool bAddOffset)
            {
                // bAddOffset is passed through with the coordinate and parameter, as in
                // BasePoint3D.EditPosition.
                Owner.EditPositionOnSurface(indCoord, pParam, bAddOffset);
                GC.KeepAlive(this);
            }

            // Set position coordinate on the surface
            public void SetPositionOnSurface(Coordinate indCoord, Parameter pParam)
            {
                Owner.SetPositionOnSurface(indCoord, pParam);
                GC.KeepAlive(this);
            }

            public SegmentOnSurface Segment
            {
                get
                {
                    return (SegmentOnSurface)(object)base.Segment;
                }
            }
        };

        // Point of the pipeline that starts on the wire
        public class PointOnPath : BasePoint
        {
            /// <summary>
            /// Derives directly from BasePoint, so this point kind has no base-point linking.
            /// </summary>
            internal PointOnPath(Point pOwner) :
                base(pOwner)
            {
            }

            /// <summary>
            /// Only the getter is overridden, so the setter is still BasePoint's and assigning
            /// Position throws NotSupportedException. Position and PositionOnPath both call
            /// GetPositionOnPath, passing false and true respectively.
            /// </summary>
            public override Point3D Position
            {
                get
                {
                    var returnValue = Owner.GetPositionOnPath(false);
                    GC.KeepAlive(this);
                    return returnValue;
                }
            }

            // Position on path wire
            public Point3D PositionOnPath
            {
                get
                {
                    var returnValue = Owner.GetPositionOnPath(true);
                    GC.KeepAlive(this);
                    return returnValue;
                }
            }

            // Get position coordinate on path wire
            public Parameter GetPositionOnPath(Coordinate indCoord)
            {
                // Reads a single coordinate, chosen by indCoord, through the internal Point.
                var returnValue = Owner.GetPositionOnPath(indCoord);
                GC.KeepAlive(this);
                return returnValue;
            }

            // Set position coordinate on path wire
            public void SetPositionOnPath(Coordinate indCoord, Parameter pParam)
            {
                Owner.SetPositionOnPath(indCoord, pParam);
                GC.KeepAlive(this);
            }

            public SegmentOnPath Segment
            {
                get
                {
                    // Typed view of BasePoint.Segment, matching because both wrappers come from
                    // the OnPath type.
                    return (SegmentOnPath)(object)base.Segment;
                }
            }
        };
    }
}
