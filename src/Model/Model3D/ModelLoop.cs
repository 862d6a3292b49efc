/*
 * Wraps native topology and manipulator objects in managed classes. ModelLoop hands out face, edge
 * and vertex collections and a GeometryData helper, each created on first access and cached in a
 * field. Disposing the loop disposes and drops the cached collections before the base object
 * releases its own state. GeometryData reads a loop's contour or wire, either through the loop's
 * existing reference or by building a new wrapper around the loop, and LoopsArray gives typed
 * access to ModelLoop elements of a TopolArray. The two manipulator classes keep event handler
 * lists that subclasses fire through their raise_ methods, and BoxManipulatorBase also converts a
 * packed native color to and from System.Drawing.Color.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Geometry
{
    /// <summary>
    /// Both constructors leave the three collection fields and the geometry helper null; only the
    /// property getters fill them.
    /// </summary>
    public sealed class ModelLoop : ModelTopol, BaseLoop
    {
        /// <summary>
        /// Filled by Faces on first read, then disposed and reset to null by DisposeCollections;
        /// the edge and vertex fields below follow the same rule.
        /// </summary>
        private ModelFaces m_Faces;

        private ModelEdges m_Edges;

        private ModelVertices m_Vertices;

        /// <summary>
        /// Created lazily by Geometry; DisposeCollections does not touch this field.
        /// </summary>
        private ModelLoop.GeometryData m_pGeometry;

        public ModelLoop.GeometryData Geometry
        {
            get
            {
                // The first read builds the helper around this loop, and later reads return that
                // same instance.
                if (this.m_pGeometry == null)
                {
                    this.m_pGeometry = new ModelLoop.GeometryData(this);
                }
                return this.m_pGeometry;
            }
        }

        public BaseFaces Faces
        {
            get
            {
                // The collection is built with this loop passed as its source. After
                // DisposeCollections has reset the field, the next read creates a new collection
                // instead of returning the disposed one.
                if (this.m_Faces == null)
                {
                    this.m_Faces = new ModelFaces(this);
                }
                return this.m_Faces;
            }
        }

        public BaseEdges Edges
        {
            get
            {
                // Same lazy scheme as Faces, with this loop passed to the new ModelEdges.
                if (this.m_Edges == null)
                {
                    this.m_Edges = new ModelEdges(this);
                }
                return this.m_Edges;
            }
        }

        public BaseVertices Vertices
        {
            get
            {
                // Same lazy scheme as Faces, with this loop passed to the new ModelVertices.
                if (this.m_Vertices == null)
                {
                    this.m_Vertices = new ModelVertices(this);
                }
                return this.m_Vertices;
            }
        }

        /// <summary>
        /// The base constructor takes the reference, and this body only resets the cached fields.
        /// </summary>
        internal ModelLoop(TopolReference pObject) : base(pObject)
        {
            bool flag = false;
            // The flag becomes true only once the try body has finished. If anything in it throws,
            // the finally block disposes the base part, so a partly built object does not keep
            // what the base constructor set up.
            try
            {
                this.m_Faces = null;
                this.m_Edges = null;
                this.m_Vertices = null;
                this.m_pGeometry = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps a native loop pointer together with its owning body. Both values go to the base
        /// constructor, and the same flag-and-finally pattern as the other constructor applies.
        /// </summary>
        internal ModelLoop(IntPtr loop, ModelBody solid) : base(loop, solid)
        {
            bool flag = false;
            try
            {
                this.m_Faces = null;
                this.m_Edges = null;
                this.m_Vertices = null;
                this.m_pGeometry = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Releases the cached collections in the order faces, edges, vertices.
        /// </summary>
        private void DisposeCollections()
        {
            ModelVertices vertices;
            ModelEdges edges;
            // Each field is read into a local, disposed through IDisposable if set, and then
            // cleared. The null check lets a loop whose collections were never read, or were
            // already released, pass through, so a second call does nothing.
            ModelFaces faces = this.m_Faces;
            if (faces != null)
            {
                ((IDisposable)faces).Dispose();
            }
            this.m_Faces = null;
            edges = this.m_Edges;
            if (edges != null)
            {
                ((IDisposable)edges).Dispose();
            }
            this.m_Edges = null;
            vertices = this.m_Vertices;
            if (vertices != null)
            {
                ((IDisposable)vertices).Dispose();
            }
            this.m_Vertices = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose(bool disposing)
        {
            // With disposing true, the managed collections are released first, and the finally
            // makes base.Dispose(true) run even if one of those Dispose calls throws. With false,
            // as from a finalizer, the collections are not touched and only the base cleanup runs.
            if (disposing)
            {
                try
                {
                    this.DisposeCollections();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

        /// <summary>
        /// Holds its loop and builds a geometry wrapper on each property read; nothing is cached,
        /// so two reads of Contour come from two separate calls.
        /// </summary>
        public class GeometryData
        {
            private ModelLoop m_pLoop;

            public TopolContour Contour
            {
                get
                {
                    IntPtr val5;
                    // With an existing reference, the geometry is fetched through it using a pair
                    // of pointer-sized codes, and the result is cast, which throws
                    // InvalidCastException if it is not a TopolContour. Without a reference, a new
                    // TopolContour is built over the loop with the same second code, 116, that the
                    // first branch passes.
                    if (m_pLoop.ExistentReference != null)
                    {
                        ModelLoop modelLoop = m_pLoop;
                        IntPtr val = new IntPtr(5);
                        IntPtr val2 = val;
                        IntPtr val3 = new IntPtr(116);
                        TopolContour result = (TopolContour)modelLoop.GetGeometryFromReference(val2, val3);
                        // Keeps this helper reachable until the result has been obtained, so it is
                        // not collected while the call is still running.
                        GC.KeepAlive(this);
                        return result;
                    }
                    IntPtr val4 = new IntPtr(116);
                    val5 = val4;
                    TopolContour result2 = new TopolContour(m_pLoop, val5);
                    GC.KeepAlive(this);
                    return result2;
                }
            }

            public TopolWire Wire
            {
                get
                {
                    IntPtr val5;
                    // Same two-path scheme as Contour: codes 7 and 118 on the reference path, and
                    // 118 alone for the new TopolWire.
                    if (this.m_pLoop.ExistentReference != null)
                    {
                        ModelLoop modelLoop = this.m_pLoop;
                        IntPtr val = new IntPtr(7);
                        IntPtr val2 = val;
                        IntPtr val3 = new IntPtr(118);
                        TopolWire result = (TopolWire)modelLoop.GetGeometryFromReference(val2, val3);
                        GC.KeepAlive(this);
                        return result;
                    }
                    IntPtr val4 = new IntPtr(118);
                    val5 = val4;
                    TopolWire result2 = new TopolWire(this.m_pLoop, val5);
                    GC.KeepAlive(this);
                    return result2;
                }
            }

            /// <summary>
            /// Internal, so ModelLoop.Geometry is the only creator shown; the helper stores a
            /// reference to the loop.
            /// </summary>
            internal GeometryData(ModelLoop loop)
            {
                this.m_pLoop = loop;
            }
        }
    }
}

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Typed view over TopolArray that exposes its elements as ModelLoop.
    /// </summary>
    public sealed class LoopsArray : TopolArray
    {
        public ModelLoop this[int Index]
        {
            get
            {
                // The cast throws InvalidCastException when the stored element is some other type;
                // a null element comes back as null.
                return (ModelLoop)base[Index];
            }
            set
            {
                // This setter does no type check of its own; the value goes straight to the base
                // indexer.
                base[Index] = value;
            }
        }

        /// <summary>
        /// Both arguments pass unchanged to the base constructor.
        /// </summary>
        internal LoopsArray(Object3D pObject, IntPtr Key)
            : base(pObject, Key)
        {
        }
    }
}
namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    /// <summary>
    /// Its native object comes from Module1.CreateAngularSizeManip. It exposes an enqueued-angle
    /// event and a commit event, and subclasses fire them through the raise_ methods.
    /// </summary>
    public class AngularSizeManipulator : Manipulator
    {
        private EventHandler<AngularSizeManipulator.AngleEnqueuedEventArgs> m_AngleEnqueued;

        private EventHandler<AngularSizeManipulator.AngleCommitedEventArgs> m_AngleCommited;

        /// <summary>
        /// The native object is created before the base constructor runs, and SetOwner runs only
        /// after the base has taken it.
        /// </summary>
        public unsafe AngularSizeManipulator() : base(global::Module1.CreateAngularSizeManip())
        {
            this.SetOwner();
        }

        private void Cleanup()
        {
        }

        public event EventHandler<AngularSizeManipulator.AngleEnqueuedEventArgs> AngleEnqueued
        {
            // Synchronized makes add and remove lock on this instance, so two concurrent
            // subscriptions cannot overwrite each other's combined handler list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AngleEnqueued = (EventHandler<AngularSizeManipulator.AngleEnqueuedEventArgs>)Delegate.Combine(m_AngleEnqueued, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AngleEnqueued = (EventHandler<AngularSizeManipulator.AngleEnqueuedEventArgs>)Delegate.Remove(m_AngleEnqueued, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The field is copied into a local before the null check, so a remove that clears the
        /// field between the check and the call cannot lead to invoking null. With no subscribers,
        /// nothing happens.
        /// </summary>
        [SpecialName]
        protected void raise_AngleEnqueued(object value0, AngularSizeManipulator.AngleEnqueuedEventArgs value1)
        {
            EventHandler<AngularSizeManipulator.AngleEnqueuedEventArgs> eventHandler = m_AngleEnqueued;
            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        public event EventHandler<AngularSizeManipulator.AngleCommitedEventArgs> AngleCommited
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AngleCommited = (EventHandler<AngularSizeManipulator.AngleCommitedEventArgs>)Delegate.Combine(m_AngleCommited, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AngleCommited = (EventHandler<AngularSizeManipulator.AngleCommitedEventArgs>)Delegate.Remove(m_AngleCommited, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same copy-then-invoke pattern as raise_AngleEnqueued. Handlers run synchronously on the
        /// caller's thread in subscription order, and an exception from one of them stops the rest.
        /// </summary>
        [SpecialName]
        protected void raise_AngleCommited(object value0, AngularSizeManipulator.AngleCommitedEventArgs value1)
        {
            EventHandler<AngularSizeManipulator.AngleCommitedEventArgs> eventHandler = this.m_AngleCommited;
            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The try block is empty, so with disposing true this only forwards to
            // base.Dispose(true); both branches reach the base cleanup.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

        /// <summary>
        /// Mutable carrier for an angle; Angle stays 0.0 until the raiser sets it.
        /// </summary>
        public class AngleEnqueuedEventArgs : ManipulatorEventArgs
        {
            private double m_Angle;

            public double Angle
            {
                get
                {
                    return this.m_Angle;
                }
                set
                {
                    this.m_Angle = value;
                }
            }

            public AngleEnqueuedEventArgs()
            {
            }
        }

        /// <summary>
        /// Carrier for the committed Parameter, which is null until set.
        /// </summary>
        public class AngleCommitedEventArgs : ManipulatorEventArgs
        {
            private Parameter m_Parameter;

            public Parameter Parameter
            {
                get
                {
                    return this.m_Parameter;
                }
                set
                {
                    this.m_Parameter = value;
                }
            }

            public AngleCommitedEventArgs()
            {
            }
        }
    }

    public partial class BoxManipulatorBase : Manipulator
    {
        /// <summary>
        /// Handler list for OffsetEnqueued, combined and removed under the instance lock in the
        /// accessors below.
        /// </summary>
        private EventHandler<BoxManipulatorBase.OffsetEnqueuedEventArgs> m_OffsetEnqueued;

        private EventHandler<BoxManipulatorBase.OffsetCommitedEventArgs> m_OffsetCommited;

        /// <summary>
        /// Protected, so only subclasses supply the native pointer. The flag pattern disposes the
        /// base part if Init throws before the flag is set.
        /// </summary>
        protected unsafe BoxManipulatorBase(mnp3d.IApiManip* apimanip) : base(apimanip)
        {
            bool disposing = false;
            try
            {
                this.Init();
                disposing = true;
            }
            finally
            {
                if (!disposing)
                {
                    base.Dispose(true);
                }
            }
        }

        private void Init()
        {
        }

        private void Cleanup()
        {
        }

        public unsafe Color PointColor
        {
            get
            {
                // Reads the packed color of element 0 only. Byte 0 becomes red, byte 1 green and
                // byte 2 blue, and the top byte is dropped. For example, 0x00332211 gives R 0x11,
                // G 0x22 and B 0x33, and the three-argument FromArgb sets alpha to 255.
                uint num = global::Module1.mdl((mnp3d.SceneElem*)global::Module1.pmy(global::Module1.pmx(base.GetBoxManip()), 0u));
                Color result = Color.FromArgb((int)((byte)num), (int)((byte)(num >> 8)), (int)((byte)(num >> 16)));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Writes one packed value to every element, from index 0 up to the count returned
                // by pmw. The count is re-read after each write, and a count of zero skips the
                // loop entirely.
                uint num = 0u;
                if (num < global::Module1.pmw(global::Module1.pmx(this.GetBoxManip())))
                {
                    do
                    {
                        mnp3d.BallElem* intPtr = global::Module1.pmy(global::Module1.pmx(this.GetBoxManip()), num);
                        // Packing reverses the getter: R | G << 8 | B << 16. So a color with alpha
                        // 128, R 0x11, G 0x22 and B 0x33 is written as 0x00332211, and its alpha
                        // is lost.
                        global::Module1.mdk((mnp3d.SceneElem*)intPtr, (uint)value.R | (uint)((uint)value.G << 8 | (uint)((uint)value.B << 16)));
                        num += 1u;
                    }
                    while (num < global::Module1.pmw(global::Module1.pmx(this.GetBoxManip())));
                }
                GC.KeepAlive(this);
            }
        }

        public event EventHandler<BoxManipulatorBase.OffsetEnqueuedEventArgs> OffsetEnqueued
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OffsetEnqueued = (EventHandler<BoxManipulatorBase.OffsetEnqueuedEventArgs>)Delegate.Combine(m_OffsetEnqueued, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OffsetEnqueued = (EventHandler<BoxManipulatorBase.OffsetEnqueuedEventArgs>)Delegate.Remove(m_OffsetEnqueued, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected void raise_OffsetEnqueued(object value0, BoxManipulatorBase.OffsetEnqueuedEventArgs value1)
        {
            // Local copy before the null check, as in the other raise_ methods, so an unsubscribe
            // racing with the call cannot cause a null invoke.
            EventHandler<BoxManipulatorBase.OffsetEnqueuedEventArgs> eventHandler = m_OffsetEnqueued;
            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        public event EventHandler<BoxManipulatorBase.OffsetCommitedEventArgs> OffsetCommited
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OffsetCommited = (EventHandler<BoxManipulatorBase.OffsetCommitedEventArgs>)Delegate.Combine(m_OffsetCommited, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OffsetCommited = (EventHandler<BoxManipulatorBase.OffsetCommitedEventArgs>)Delegate.Remove(m_OffsetCommited, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected void raise_OffsetCommited(object value0, BoxManipulatorBase.OffsetCommitedEventArgs value1)
        {
            // Same copy-then-invoke pattern; the args object is passed by reference, so a handler
            // that changes it affects later handlers.
            EventHandler<BoxManipulatorBase.OffsetCommitedEventArgs> eventHandler = m_OffsetCommited;
            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Empty try, so this only forwards to base.Dispose with the matching flag, as in
            // AngularSizeManipulator.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

        /// <summary>
        /// Carries three offset components, each 0.0 until the raiser sets it.
        /// </summary>
        public class OffsetEnqueuedEventArgs : ManipulatorEventArgs
        {
            private double m_OffsetX;
            private double m_OffsetY;
            private double m_OffsetZ;

            public double OffsetX
            {
                get
                {
                    return this.m_OffsetX;
                }
                set
                {
                    this.m_OffsetX = value;
                }
            }

            public double OffsetY
            {
                get
                {
                    return this.m_OffsetY;
                }
                set
                {
                    this.m_OffsetY = value;
                }
            }

            public double OffsetZ
            {
                get
                {
                    return this.m_OffsetZ;
                }
                set
                {
                    this.m_OffsetZ = value;
                }
            }

            public OffsetEnqueuedEventArgs()
            {
            }
        }

        /// <summary>
        /// Carries the committed Parameter plus an unsigned Index. Index defaults to 0, so a
        /// handler cannot tell an unset index from index 0.
        /// </summary>
        public class OffsetCommitedEventArgs : ManipulatorEventArgs
        {
            private Parameter m_Parameter;

            private uint m_Index;

            public Parameter Parameter
            {
                get
                {
                    return this.m_Parameter;
                }
                set
                {
                    this.m_Parameter = value;
                }
            }

            public uint Index
            {
                get
                {
                    return this.m_Index;
                }
                set
                {
                    this.m_Index = value;
                }
            }

            public OffsetCommitedEventArgs()
            {
            }
        }
    }
}
