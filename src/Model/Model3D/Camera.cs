/*
 * Wraps a native camera handle as a managed object and picks its concrete kind at creation. Create
 * reads the native camera type and returns a PerspectiveCamera for the perspective type and an
 * OrthographicCamera for every other value, so it never yields a plain Camera. The obsolete
 * properties keep their public signatures but hold no state: getters return fixed values and
 * setters discard their input. Live data goes through CCameraGet and CCameraSet, which cast
 * HandleForGet and HandleForSet and throw on a null handle. Both subclasses redeclare these
 * pointer properties with identical bodies.
 */
using System;

#pragma warning disable CS1591
namespace SelroLia.Model.Model3D
{
    public class Camera : Object3D
    {
        #region Constructors

        /// <summary>
        /// Passes the handle and flag unchanged to Object3D; being internal, code outside the
        /// assembly cannot construct a Camera directly.
        /// </summary>
        internal Camera(IntPtr Handle, bool fAddToContainer) : base( Handle, fAddToContainer)
        {
        }

        /// <summary>
        /// Only CameraType.Perspective yields a PerspectiveCamera; any other type value falls
        /// through to OrthographicCamera.
        /// </summary>
        internal static unsafe Camera Create(IntPtr Handle, bool fAddToContainer)
        {
            // Handle is cast and handed to Module1.pru directly, without the null check that
            // CCameraGet applies.
            if (Module1.pru((CCamera*)Handle) == CameraType.Perspective)
                return new PerspectiveCamera(Handle, fAddToContainer);
            return new OrthographicCamera(Handle, fAddToContainer);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Like every obsolete property below, this stores nothing; reads always return null and
        /// assignments are dropped.
        /// </summary>
        [Obsolete( "This property is obsolete and will be removed." )]
        public LCS OriginLCS
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        /// <summary>
        /// Walk always reads false, whatever was assigned.
        /// </summary>
        [Obsolete( "This property is obsolete and will be removed." )]
        public bool Walk
        {
            [Obsolete("Do not call this method.")]
            get { return false; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        /// <summary>
        /// AutoClip always reads true, so setting it to false and reading it back still gives true.
        /// </summary>
        [Obsolete( "This property is obsolete and will be removed." )]
        public bool AutoClip
        {
            [Obsolete("Do not call this method.")]
            get { return true; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        /// <summary>
        /// Returns null, so callers dereferencing the Parameter get a NullReferenceException.
        /// </summary>
        [Obsolete("This property is obsolete and will be removed.")]
        public Parameter NearDistance
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        /// <summary>
        /// Goes through CCameraGet, so a null handle throws before Module1.psa runs; KeepAlive
        /// holds the wrapper reachable until that native call has returned.
        /// </summary>
        public unsafe bool Active { get { bool b = Module1.psa(CCameraGet); GC.KeepAlive(this); return b; } }

        /// <summary>
        /// OffsetX through RotateZ share this behavior: each getter returns null and each setter
        /// ignores its value.
        /// </summary>
        [Obsolete("This property is obsolete and will be removed.")]
        public Parameter OffsetX
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        [Obsolete("This property is obsolete and will be removed.")]
        public Parameter OffsetY
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        [Obsolete("This property is obsolete and will be removed.")]
        public Parameter OffsetZ
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        [Obsolete("This property is obsolete and will be removed.")]
        public Parameter RotateX
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        [Obsolete("This property is obsolete and will be removed.")]
        public Parameter RotateY
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        [Obsolete("This property is obsolete and will be removed.")]
        public Parameter RotateZ
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        /// <summary>
        /// Returns null rather than an empty array, so a foreach over the result throws.
        /// </summary>
        [Obsolete("This property is obsolete and will be removed.")]
        public StandardAxis[] RotateOrder
        {
            [Obsolete("Do not call this method.")]
            get { return null; }

            [Obsolete("Do not call this method.")]
            set { }
        }

        /// <summary>
        /// “ип объекта
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                // Every camera reports ObjectType.Camera, because neither subclass overrides
                // GroupType.
                return ObjectType.Camera;
            }
        }

        /// <summary>
        /// Gives a read-side pointer to the native camera and never returns null; a missing handle
        /// raises NullReferenceException, so callers can dereference without checking.
        /// </summary>
        internal unsafe CCamera* CCameraGet
        {
            get
            {
                CCamera* pt = (CCamera*)HandleForGet;
                if( pt == null )
                    throw new NullReferenceException( );
                // Keeps this wrapper reachable until the pointer has been obtained from its
                // handle.
                GC.KeepAlive(this);
                return pt;
            }
        }

        /// <summary>
        /// Write-side counterpart of CCameraGet, built from HandleForSet with the same null check.
        /// </summary>
        internal unsafe CCamera* CCameraSet
        {
            get
            {
                CCamera* pt =  (CCamera*)HandleForSet;
                if (pt == null)
                    throw new NullReferenceException();
                GC.KeepAlive(this);
                return pt;
            }
        }

        #endregion
    }

    /// <summary>
    /// Create returns this type for every camera whose native type is not Perspective.
    /// </summary>
    public class OrthographicCamera : Camera
    {
        #region Constructors
        
        internal OrthographicCamera(IntPtr Handle, bool fAddToContainer) : base(Handle, fAddToContainer)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// These redeclarations hide Camera's members with identical bodies, so the result is the
        /// same whichever static type the reference has.
        /// </summary>
        internal unsafe CCamera* CCameraGet
        {
            get
            {
                CCamera* pt = (CCamera*)HandleForGet;
                if (pt == null)
                    throw new NullReferenceException();
                GC.KeepAlive(this);
                return pt;
            }
        }

        internal unsafe CCamera* CCameraSet
        {
            get
            {
                CCamera* pt = (CCamera*)HandleForSet;
                if (pt == null)
                    throw new NullReferenceException();
                GC.KeepAlive(this);
                return pt;
            }
        }

        #endregion
    }

    /// <summary>
    /// Create returns this type only when the native type equals CameraType.Perspective.
    /// </summary>
    public class PerspectiveCamera : Camera
    {
        #region Constructors

        internal PerspectiveCamera(IntPtr Handle, bool fAddToContainer) : base(Handle, fAddToContainer)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Same bodies as in Camera; they hide the base members without changing the result.
        /// </summary>
        internal unsafe CCamera* CCameraGet
        {
            get
            {
                CCamera* pt = (CCamera*)HandleForGet;
                if (pt == null)
                    throw new NullReferenceException();
                GC.KeepAlive(this);
                return pt;
            }
        }

        internal unsafe CCamera* CCameraSet
        {
            get
            {
                CCamera* pt = (CCamera*)HandleForSet;
                if (pt == null)
                    throw new NullReferenceException();
                GC.KeepAlive(this);
                return pt;
            }
        }

        #endregion
    }
}
