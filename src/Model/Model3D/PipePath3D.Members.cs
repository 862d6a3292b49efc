/*
 * Controls a pipe path's smoothness and batches its geometry edits through a native fix-chain
 * manager. BeginEdit creates the manager once, and EndEdit applies it and releases the reference,
 * so edits must sit between these two calls. The nested point classes pass their owning Point to
 * shared base constructors.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.InternalPipePath3D;

namespace SelroLia.Model.Model3D
{
    public partial class PipePath3D
    {
        private List<Segment> m_pSegments;
        /// <summary>
        /// A non-null value means an edit session is open. It is the shared state between BeginEdit
        /// and EndEdit.
        /// </summary>
        private unsafe global::TFPath3dPipe.TFGeomFixChainManager* m_pGeomFixChainManager;

        // Smoothness
        public unsafe bool Smoothness
        {
            get
            {
                // The value is read through the read accessor and written through Path3dObjectSet.
                var returnValue = Module1.GetPipePathSmoothness(Path3dObjectGet());
                GC.KeepAlive(this);
                return returnValue;
            }

            set
            {
                Module1.SetPipePathSmoothness(Path3dObjectSet(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Repeated calls during one session reuse the existing manager instead of creating a new
        /// one.
        /// </summary>
        internal unsafe void BeginEdit()
        {
            if (m_pGeomFixChainManager == null)
            {
                m_pGeomFixChainManager = Module1.CreatePipePathGeomFixManager(Path3dObjectSet());
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Applying the manager commits the batched fixes, and resetting the field closes the
        /// session. Calling this with no session open does nothing.
        /// </summary>
        private unsafe void EndEdit()
        {
            if (m_pGeomFixChainManager != null)
            {
                Module1.ApplyPipePathGeomFixManager(Path3dObjectSet(), m_pGeomFixChainManager);
                m_pGeomFixChainManager = null;
            }
            GC.KeepAlive(this);
        }

        public abstract partial class BaseSegment
        {
            private Segment m_pOwner;
        }

        public abstract partial class BasePoint
        {
            private Point m_pOwner;
        }

        public abstract partial class BasePoint3D
        {
            /// <summary>
            /// Each point kind forwards its owning Point to the base, which links it to its owner.
            /// </summary>
            internal BasePoint3D(Point pOwner) :
                base(pOwner)
            {
            }
        }

        public partial class PointPolyline
        {
            internal PointPolyline(Point pOwner) :
                base(pOwner)
            {
            }
        }

        public partial class PointSplineToPoint
        {
            internal PointSplineToPoint(Point pOwner) :
                base(pOwner)
            {
            }
        }

        public partial class PointSplineToPolyline
        {
            internal PointSplineToPolyline(Point pOwner) :
                base(pOwner)
            {
            }
        }

        public partial class PointOnSurface
        {
            internal PointOnSurface(Point pOwner) :
                base(pOwner)
            {
            }
        }
    }
}
