/*
 * Wraps a workplane object reached through a handle and exposes its defining inputs as typed
 * properties, each read or written under a numeric key through keyed helpers of the base class.
 * BasePlane, PointOnWorkplane and FaceTangentToWorkplane are alternatives: a non-null value set on
 * one clears the keys of the other two, so the last one set wins. EdgeOnWorkplane and
 * AxisOnWorkplane read and write the same key, 7130. Every accessor ends with GC.KeepAlive(this)
 * so the wrapper stays reachable until the keyed calls above it have returned.
 */
using SelroLia.Model.Model3D.Geometry;
using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>The plane passes through a marked point perpendicular to the object axis</summary>
    public class OnAxisWorkplane : Model3DWorkplane
    {
        /// <summary>
        /// Both constructors pass the handle to Model3DWorkplane, and this one also forwards
        /// fAddToContainer to the base constructor.
        /// </summary>
        internal OnAxisWorkplane(IntPtr Handle, Boolean fAddToContainer) : base(Handle, fAddToContainer) { }

        internal OnAxisWorkplane(IntPtr Handle) : base(Handle) { }

        /// <summary>Get or set the axis lying on the plane of the workplane</summary>
        [Obsolete("This property is obsolete and will be removed. Please use 'AxisOnWorkplane' method.")]
        public ModelEdge EdgeOnWorkplane
        {
            get
            {
                // Key 7130 is shared with AxisOnWorkplane, so this returns whatever geometry
                // either property last stored. The direct cast throws InvalidCastException if that
                // geometry is not a ModelEdge, while null passes through.
                IntPtr iWho = (IntPtr)7130;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelEdge)oRes;
            }
            set
            {
                // A null value only clears key 7130. A non-null value first clears key 7128
                // through ClearParent, then stores the edge under 7130 with flag 1.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7128;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7130;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7130;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the axis lying on the plane of the workplane</summary>
        public ModelAxis AxisOnWorkplane
        {
            get
            {
                // Same key as EdgeOnWorkplane; the cast to ModelAxis throws if the stored geometry
                // is of another type.
                IntPtr iWho = (IntPtr)7130;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelAxis)oRes;
            }
            set
            {
                // Same steps as the EdgeOnWorkplane setter: clear 7128, then store under 7130.
                // Null clears 7130 alone and leaves 7128 as it was.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7128;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7130;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7130;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the plane tangent to the workplane</summary>
        public ModelPlane BasePlane
        {
            get
            {
                IntPtr iWho = (IntPtr)7132;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPlane)oRes;
            }
            set
            {
                // Storing a plane first clears the point at 7135 and the face at 7136, so only the
                // plane remains among the three alternatives.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7135;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7136;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7132;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    // Null removes only the plane and does not restore a point or face it
                    // displaced.
                    IntPtr iWho = (IntPtr)7132;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the three-dimensional point lying on the workplane</summary>
        public ModelPoint3D PointOnWorkplane
        {
            get
            {
                IntPtr iWho = (IntPtr)7135;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPoint3D)oRes;
            }
            set
            {
                // Mirrors the BasePlane setter: clears the plane at 7132 and the face at 7136
                // before storing the point at 7135.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7132;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7136;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7135;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7135;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the workplane tangent face</summary>
        public ModelFace FaceTangentToWorkplane
        {
            get
            {
                IntPtr iWho = (IntPtr)7136;
                ModelTopol oRes = GetParentTopol(iWho);
                GC.KeepAlive(this);
                return (ModelFace)oRes;
            }
            set
            {
                // The null check guards value.Reference, which would throw on null. After the
                // plane and point keys are cleared, a face is stored through SetParent as its
                // TopolReference rather than as geometry.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7132;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7135;
                    ClearParentGeometry(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7136;
                    TopolReference oVal = value.Reference;

                    SetParent(iWho, (ModelObject)oVal, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7136;
                    // The face is held as a parent reference, so it is removed with ClearParent
                    // rather than ClearParentGeometry.
                    ClearParent(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the angle between a plane containing the marked point and the plane containing the axis of the specified entity</summary>
        public Parameter Angle
        {
            get
            {
                IntPtr iWho = (IntPtr)7138;
                Parameter oRes = GetParameter(iWho, 0d);
                GC.KeepAlive(this);
                return (Parameter)oRes;
            }
            set
            {
                // Unlike the reference setters, this clears no other key and hands value to
                // SetParameter without a null check.
                IntPtr iWho = (IntPtr)7138;
                SetParameter(iWho, value);
                GC.KeepAlive(this);
            }
        }
    }
}
