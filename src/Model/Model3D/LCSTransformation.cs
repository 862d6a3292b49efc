/*
 * Exposes the local coordinate systems (LCS) of two kinds of native transformer through managed
 * properties. Each accessor casts the wrapper's native handle to the matching native struct and
 * calls it, then calls GC.KeepAlive. Getters return null when the native object has no LCS, and
 * otherwise wrap the pointer with ModelObject.FromHandle and cast it to LCS. Setters pass the
 * given LCS's handle straight to the transformer, and the fragment variant reports its source LCS
 * only as a name.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

#pragma warning disable CS1591 // Compiling XML comments for a missing publicly visible type or member

namespace SelroLia.Model.Model3D
{
    /// <summary> Provides parameters of Transform LCS condition. </summary>
    public class LCSTransformation : MoveRotateTransformation
    {
        /// <summary>
        /// Passes the native handle and the add-to-container flag unchanged to the base
        /// transformation.
        /// </summary>
        internal LCSTransformation(IntPtr Handle, bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }

        /// <summary> Gets or sets 2D original LCS. </summary>
        public unsafe LCS SourceLCS
        {
            get
            {
                // The getter calls SourceLCS2Dto3D twice, once for the null test and once to build
                // the handle it wraps.
                Transformer* mOb = (Transformer*)(void*)HandleForGet;
                if (mOb->SourceLCS2Dto3D() != null)
                {
                    var pature = new IntPtr(mOb->SourceLCS2Dto3D());
                    ModelObject res = ModelObject.FromHandle(pature);
                    // Keeps this wrapper reachable until after its native pointer has been used,
                    // so the garbage collector cannot reclaim it in the middle of the call.
                    GC.KeepAlive(this);
                    // The cast throws InvalidCastException if FromHandle returns a ModelObject
                    // that is not an LCS.
                    return (LCS)res;
                }
                else
                {
                    GC.KeepAlive(this);
                    return null;
                }
            }
            set
            {
                Transformer* mOb = (Transformer*)(void*)HandleForGet;

                // value must not be null: its handle is read directly, so assigning null throws
                // NullReferenceException before the native call.
                var pature = value.HandleForGet;
                mOb->set_SourceLCS2Dto3D((LCSystem2Dto3D*)(void*)pature);
                GC.KeepAlive(this);
            }
        }

        /// <summary> Gets or sets 2D target LCS. </summary>
        public unsafe LCS TargetLCS
        {
            get
            {
                // Mirrors SourceLCS but reads the target pointer; a missing target still yields
                // null.
                Transformer* mOb = (Transformer*)(void*)HandleForGet;
                if (mOb->TargetLCS2Dto3D() != null)
                {
                    var pature = new IntPtr(mOb->TargetLCS2Dto3D());
                    ModelObject res = ModelObject.FromHandle(pature);
                    GC.KeepAlive(this);
                    return (LCS)res;
                }
                else
                {
                    GC.KeepAlive(this);
                    return null;
                }
            }
            set
            {
                Transformer* mOb = (Transformer*)(void*)HandleForGet;

                var pature = value.HandleForGet;
                mOb->set_TargetLCS2Dto3D((LCSystem2Dto3D*)(void*)pature);
                GC.KeepAlive(this);
            }
        }

    }

    /// <summary> Provides parameters of Transformation Fragment condition. </summary>
    public class FragmentTransformation : MoveRotateTransformation
    {
        internal FragmentTransformation(IntPtr Handle, bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }

        /// <summary> Gets original LCS name. </summary>
        public unsafe string SourceLCS
        {
            get
            {
                FragTransformerWithLCS* mOb = (FragTransformerWithLCS*)(void*)HandleForGet;
                // The transformer is viewed through its base struct to fetch the source name, and
                // the native text is copied into a new managed string.
                var pature = new string(((ATL.NativeTextHandle*)((FragTransformerBase*)mOb)->get_SourceLCS())->Str());
                GC.KeepAlive(this);
                return pature;
            }
        }


        /// <summary> Gets or sets 2D target LCS. </summary>
        public unsafe LCS TargetLCS
        {
            get
            {
                FragTransformerWithLCS* mOb = (FragTransformerWithLCS*)(void*)HandleForGet;

                if (mOb->get_TargetLCS() != null)
                {
                    var pature = new IntPtr(mOb->get_TargetLCS());
                    ModelObject res = ModelObject.FromHandle(pature);
                    GC.KeepAlive(this);
                    return (LCS)res;                    
                }
                else
                {
                    GC.KeepAlive(this);
                    return null;
                }
            }
            set
            {
                FragTransformerWithLCS* mOb = (FragTransformerWithLCS*)(void*)HandleForGet;

                var pature = value.HandleForGet;
                // The fragment setter passes an extra true flag that LCSTransformation does not;
                // value must be non-null here as well.
                mOb->set_TargetLCS((LCSystem2Dto3D*)(void*)pature, true);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Routes the inherited LCS property to TargetLCS, so reading or writing LCS on a fragment
        /// transformation acts on the same native target.
        /// </summary>
        public override LCS LCS
        {
            get { return TargetLCS; }
            set { TargetLCS = value; }
        }

        public override unsafe OriginType OriginType
        {
            // Write-only. Maps Main to the server root-LCS position, Root to local and
            // BoundBoxCenter to the bounding box, reading HandleForSet rather than HandleForGet.
            set
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForSet;

                switch (value)
                {
                    case OriginType.Main:
                        ((TransformerBase*)mOb)->set_RootLCS_Position(e_WhereIsRootLCSOnDefault.wirlcsServer);
                        GC.KeepAlive(this);
                        break;
                    case OriginType.Root:
                        ((TransformerBase*)mOb)->set_RootLCS_Position(e_WhereIsRootLCSOnDefault.wirlcsLocal);
                        GC.KeepAlive(this);
                        break;
                    case OriginType.BoundBoxCenter:
                        ((TransformerBase*)mOb)->set_RootLCS_Position(e_WhereIsRootLCSOnDefault.wirlcsBBox);
                        GC.KeepAlive(this);
                        break;
                    default:
                        // Any other OriginType value throws ArgumentException without touching the
                        // native object.
                        throw new ArgumentException();
                }
            }
        }

    }
}
