/*
 * Wraps a workplane built from points and related inputs, each stored under a numeric key through
 * keyed helpers of the base class. The first point at 7123 is written unconditionally, and no
 * other setter clears it. Setting the axis, third point, base plane, base direction or tangent
 * face clears a set of other inputs before storing the new one, while the second point clears only
 * the axis. Where a setter checks for null, null clears only that property's key. Every accessor
 * ends with GC.KeepAlive(this) so the wrapper stays reachable until the keyed calls have returned.
 */
using SelroLia.Model.Model3D.Geometry;
using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>Workplane completely defined by three points lying on its plane</summary>
    public class OnPointsWorkplane : Model3DWorkplane
    {
        /// <summary>
        /// Both constructors pass the handle to Model3DWorkplane, and this one also forwards
        /// fAddToContainer to the base constructor.
        /// </summary>
        internal OnPointsWorkplane(IntPtr Handle, Boolean fAddToContainer) : base(Handle, fAddToContainer) { }

        internal OnPointsWorkplane(IntPtr Handle) : base(Handle) { }

        /// <summary>Get or set the first three-dimensional point belonging to the workplane</summary>
        public ModelPoint3D FirstPointOnWorkplane
        {
            get
            {
                // The direct cast throws InvalidCastException if the stored geometry is not a
                // ModelPoint3D; null passes through.
                IntPtr iWho = (IntPtr)7123;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPoint3D)oRes;
            }
            set
            {
                // Unlike the other reference setters, this one has no null branch and clears no
                // other key, so the value goes straight to SetParentGeometry with flag 1.
                IntPtr iWho = (IntPtr)7123;
                IntPtr iWhose = (IntPtr)1;
                SetParentGeometry(iWho, value, iWhose);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the axis lying on the plane of the workplane</summary>
        public ModelAxis AxisOnWorkplane
        {
            get
            {
                IntPtr iWho = (IntPtr)7124;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelAxis)oRes;
            }
            set
            {
                // An axis replaces every other input except the first point. The second point
                // 7126, third point 7127, plane 7156 and direction 7157 are cleared as geometry,
                // then the Angle key 7138 and the face key 7160 through ClearParent.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7126;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7127;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7156;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7157;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7138;
                    ClearParent(iWho);
                    iWho = (IntPtr)7160;
                    ClearParent(iWho);

                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7124;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    // Null clears only the axis, and the inputs it displaced are not restored.
                    IntPtr iWho = (IntPtr)7124;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the second three-dimensional point belonging to a plane</summary>
        public ModelPoint3D SecondPointOnWorkplane
        {
            get
            {
                IntPtr iWho = (IntPtr)7126;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPoint3D)oRes;
            }
            set
            {
                // The second point clears only the axis, so it keeps any third point, plane,
                // direction, face or angle already set.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7124;
                    ClearParentGeometry(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7126;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7126;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the third three-dimensional point lying on the workplane</summary>
        public ModelPoint3D ThirdPointOnWorkplane
        {
            get
            {
                IntPtr iWho = (IntPtr)7127;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPoint3D)oRes;
            }
            set
            {
                // Clears the axis, plane, direction, the angle at 7138 and the face, leaving the
                // first and second points. For example, after SecondPointOnWorkplane = b and
                // BasePlane = p, setting the third point removes p and keeps b.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7124;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7156;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7157;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7138;
                    ClearParent(iWho);
                    iWho = (IntPtr)7160;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7127;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7127;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set a plane lying on the workplane</summary>
        public ModelPlane BasePlane
        {
            get
            {
                IntPtr iWho = (IntPtr)7156;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPlane)oRes;
            }
            set
            {
                // A plane clears the third point, axis, direction and face. Unlike the third-point
                // and face setters, it leaves the angle at 7138 and the second point in place.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7127;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7124;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7157;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7160;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7156;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7156;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the direction associated with the workplane</summary>
        public ModelDirection BaseDirection
        {
            get
            {
                IntPtr iWho = (IntPtr)7157;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelDirection)oRes;
            }
            set
            {
                // Clears the same keys as BasePlane, except that the plane at 7156 is cleared
                // instead of the direction. For example, BasePlane = p followed by BaseDirection =
                // d leaves d stored and p cleared.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7127;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7124;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7156;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7160;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7157;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7157;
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
                IntPtr iWho = (IntPtr)7160;
                ModelTopol oRes = GetParentTopol(iWho);
                GC.KeepAlive(this);
                return (ModelFace)oRes;
            }
            set
            {
                // The null check guards value.Reference. A face clears the third point, axis,
                // plane, direction and the angle at 7138, then is stored through SetParent as its
                // TopolReference.
                if(value != null)
                {
                    IntPtr iWho;
                    iWho = (IntPtr)7127;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7124;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7156;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7157;
                    ClearParentGeometry(iWho);
                    iWho = (IntPtr)7138;
                    ClearParent(iWho);
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7160;
                    TopolReference oVal = value.Reference;

                    SetParent(iWho, (ModelObject)oVal, iWhose);
                }
                else
                {
                    // The face is held as a parent reference, so removal uses ClearParent rather
                    // than ClearParentGeometry.
                    IntPtr iWho = (IntPtr)7160;
                    ClearParent(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the angle between the workplane and the plane passing through three points belonging to it</summary>
        public Parameter Angle
        {
            get
            {
                // Key 7138 is also cleared by the axis, third-point and face setters, so an angle
                // set here is dropped by a later call to any of them.
                IntPtr iWho = (IntPtr)7138;
                Parameter oRes = GetParameter(iWho, 0d);
                GC.KeepAlive(this);
                return (Parameter)oRes;
            }
            set
            {
                // No null check and no clearing: the value is handed straight to SetParameter.
                IntPtr iWho = (IntPtr)7138;
                SetParameter(iWho, value);
                GC.KeepAlive(this);
            }
        }
    }
}
