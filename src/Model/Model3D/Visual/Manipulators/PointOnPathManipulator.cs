using System;
using System.Drawing;

using SelroLia.Model.Model3D.Geometry;

using Wire = SelroLia.Model.Model3D.Geometry.Wire;

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    /// <summary>
    /// This manipulator is used to input data about position of a point located on a given path.
    /// </summary>
    public class PointOnPathManipulator : Manipulator
    {
        /// <summary>
        /// The event is raised when offset value is input into manipulator.
        /// </summary>
        public event System.EventHandler<OffsetEnqueuedEventArgs> OffsetEnqueued;
        protected void raise_OffsetEnqueued(object value0, OffsetEnqueuedEventArgs value1)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a NullReferenceException.
            var temp0 = OffsetEnqueued;
            if (temp0 != null)
            {
                temp0(value0, value1);
            }
        }

        /// <summary>
        /// The event is raised after offsetvalue is committed from manipulator.
        /// </summary>
        public event System.EventHandler<OffsetCommitedEventArgs> OffsetCommited;
        protected void raise_OffsetCommited(object value0, OffsetCommitedEventArgs value1)
        {
            // Same local copy as in raise_OffsetEnqueued, for the same reason.
            var temp0 = OffsetCommited;
            if (temp0 != null)
            {
                temp0(value0, value1);
            }
        }

        /// <summary>
        /// Method configures manipulator so that it manipulated the given path.
        /// </summary>
        /// <param name="wire">A path to be manipulated with the manipulator.</param>
        public unsafe void SetPath(Wire wire)
        {
            // Casting through object allows an "as" test. A wire that is not a Geometry yields
            // null here and is rejected below, just like a null wire.
            var geometry = (object)wire as SelroLia.Model.Model3D.Geometry.Geometry;

            if (wire == null || geometry == null)
            {
                throw new System.ArgumentNullException();
            }

            // The native call needs the scene object behind the geometry, so a geometry without a
            // reference is rejected before any native work starts.
            var source = geometry.Reference;
            if (source == null)
            {
                throw new System.ArgumentNullException();
            }

            void* selScnObj = source.HandleForGet.ToPointer();
            var geoMethId = geometry.Method.ToInt32();

            // The last argument is always passed as true from here.
            mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_setPath(GetPointOnPathManip(), (global::SelScnObj*)selScnObj, (global::EGeometricMethod)geoMethId, true);

            // Keeps this manipulator reachable until the native call that uses its pointer has
            // returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method resets an offset of manipulated object relative to some point.
        /// </summary>
        /// <param name="offset">Offset value.</param>
        /// <param name="modelPoint">3d point from which the offset is measured.</param>
        public unsafe void ResetOffset(double offset, ModelPoint3D modelPoint)
        {
            // With a reference point, the offset is tied to that point's owner object and its
            // geometric method.
            if (modelPoint != null)
            {
                var selScnObj = modelPoint.Owner.HandleForGet.ToPointer();
                var geoMethId = modelPoint.Method.ToInt32();

                mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_resetOffset(GetPointOnPathManip(), offset, (global::SelScnObj*)selScnObj, (global::EGeometricMethod)geoMethId);
            }
            else
            {
                // Without a reference point, a null scene object and method 0 are passed.
                mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_resetOffset(GetPointOnPathManip(), offset, (global::SelScnObj*)null, 0);
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Manipualtor refreshes its geometry.
        /// </summary>
        public unsafe void UpdateGeom()
        {
            mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_updateGeom(GetPointOnPathManip());

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method returns the offset value on path.
        /// </summary>
        /// <returns>
        /// Offset value.
        /// </returns>
        public unsafe double GetCommitedOffset()
        {
            var rVal = mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_getCommitedOffset(GetPointOnPathManip());

            GC.KeepAlive(this);
            return rVal;
        }

        /// <summary>
        /// Method returns current offset value on path.
        /// </summary>
        /// <returns> Offset value.</returns>
        public unsafe double GetPendingOffset()
        {
            var rVal = mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_getPendingOffset(GetPointOnPathManip());

            GC.KeepAlive(this);
            return rVal;
        }

        /// <summary>
        /// Manipulator color.
        /// </summary>
        public unsafe Color Color
        {
            get
            {
                // The colour is stored on the arrow element as 0x00BBGGRR, so 0x563412 reads as R
                // 0x12, G 0x34, B 0x56. Alpha is not stored, and the result is always opaque.
                var rVal = mnp3d.SceneElem.mnp3d_SceneElem_color_get((mnp3d.SceneElem*)mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_absArrow_get(GetPointOnPathManip()));
                Color result = Color.FromArgb((byte)rVal, (byte)(rVal >> 8), (byte)(rVal >> 16));

                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The alpha of the value is dropped. R 0x12, G 0x34, B 0x56 is packed as 0x563412,
                // the same layout the getter reads.
                uint value1 = ((uint)(value.R)) | ((uint)(value.G << 8)) | ((uint)(value.B << 16));
                mnp3d.SceneElem.mnp3d_SceneElem_color_set((mnp3d.SceneElem*)mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_absArrow_get(GetPointOnPathManip()), value1);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Flag indicating that manipulator scale is model-sized.
        /// </summary>
        public unsafe bool IsModelSized
        {
            get
            {
                // Any arrow type other than Type_ModelSized reads as false.
                var rVal = mnp3d.ArrowElem.mnp3d_ArrowElem_type_get(mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_absArrow_get(GetPointOnPathManip())) == mnp3d.ArrowElem.Type.Type_ModelSized;

                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                // Setting false always selects Type_Constant, so a previous type other than these
                // two is not restored.
                mnp3d.ArrowElem.Type type1 = (value ? mnp3d.ArrowElem.Type.Type_ModelSized : mnp3d.ArrowElem.Type.Type_Constant);
                mnp3d.ArrowElem.mnp3d_ArrowElem_type_set(mnp3d.PointOnPathManipBase.mnp3d_PointOnPathManipBase_absArrow_get(GetPointOnPathManip()), type1);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The native manipulator is created and handed to the base constructor before this body
        /// runs, so SetOwner always sees it.
        /// </summary>
        public unsafe PointOnPathManipulator() : base(Module1.CreatePointOnPathManip())
        {
            SetOwner();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event arguments passed to event <see cref="PointOnPathManipulator.OffsetEnqueued"/>.
        /// </summary>
        public class OffsetEnqueuedEventArgs : ManipulatorEventArgs
        {
            /// <summary>
            /// Enqueued offset value.
            /// </summary>
            public double Offset { get; set; }
        }

        /// <summary>
        /// Event arguments passed to event <see cref="PointOnPathManipulator.OffsetCommited"/>.
        /// </summary>
        public class OffsetCommitedEventArgs : ManipulatorEventArgs
        {
            /// <summary>
            /// <see cref="Parameter"/>, which determines offset value.
            /// </summary>
            public Parameter Parameter { get; set; }

            /// <summary>
            /// Point from which offset is measured.
            /// </summary>
            public ModelPoint3D ObjectModelPoint { get; set; }
        }
    }
}
