/*
 * Wraps a native spiral operation for managed callers in two forms: SpiralOperation exposes only
 * its handle, group type and the nested Ends pair of start and end axes, while the obsolete Spiral
 * carries the full property set. Spiral reads and writes points and the contour sketch as parent
 * objects keyed by SpiralOperProps values, numeric settings as Parameter objects, and mode choices
 * as status flags on the native SpiralOper. Members that touch SpiralOper directly take the
 * pointer from HandleForGet when reading and from HandleForSet when writing. On each path that
 * returns normally, they call GC.KeepAlive(this) after the native access so the wrapper stays
 * reachable while its raw pointer is in use.
 */
using System;

using SelroLia;
using SelroLia.Geometry;
using SelroLia.DOOPS;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// The class provides access to the spiral operation
    /// </summary>
    public partial class SpiralOperation : Operation
    {
        /// <summary>
        /// (Internal use) Create an instance of the SpiralOperation class with the specified handle
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <returns>SpiralOperation</returns>
        static public Operation Create(IntPtr handle)
        {
            // Always builds a SpiralOperation whatever the handle points to, passing false for
            // fAddToContainer.
            return new SpiralOperation(handle, false);
        }

        /// <summary>
        /// (Internal use) Type of a '3D-model' group in which the current object is placed
        /// </summary>
        public override ObjectType GroupType
        {
            // Returns the same group value as the obsolete Spiral class, so both wrappers report
            // one '3D-model' group.
            get { return ObjectType.OT_SPIRALOPER; }
        }

        /// <summary>
        /// (Internal use)
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <param name="fAddToContainer"></param>
        internal SpiralOperation(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }

        /// <summary>
        /// Reinterprets the read handle as a SpiralOper pointer; GC.KeepAlive keeps this wrapper
        /// reachable until the pointer has been taken.
        /// </summary>
        unsafe private SpiralOper* SpiralOperGet
        {
            get { SpiralOper* result = (SpiralOper*)HandleForGet.ToPointer(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// The class describes ends parameters of a spiral operation
        /// </summary>
        public partial class Ends
        {
            /// <summary>
            /// Returns reference to a start or end coordinates system of a spiral
            /// </summary>
            /// <param name="index">0 - start or 1 - end</param>
            /// <returns></returns>
            public Axis GetHelixEnd(int index)
            {
                // Index 0 gives the start axis and 1 the end axis; any other value, such as -1 or
                // 2, falls through to null instead of throwing, so callers must check the result.
                if (0 == index)
                    return _start;
                else if (1 == index)
                    return _end;

                return null;
            }

            /// <summary>
            /// Stores both axes as given with no null check, so GetHelixEnd can return null even
            /// for index 0 or 1.
            /// </summary>
            internal Ends(Axis start, Axis end)
            {
                _start = start; _end = end;
            }
        }
    }

    /// <summary>
    /// The class provides access to the spiral operation
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MSInternal", "CA903:InternalNamespaceShouldNotContainPublicTypes")]
    [Obsolete("This class is obsolete and will be removed. Please use 'SpiralOperation' class.")]
    public partial class Spiral : Operation
    {
        /// <param name="handle">Handle</param>
        /// <param name="fAutoDelete">true - automatically to free when the current object will be deleted</param>
        internal Spiral(IntPtr handle, bool fAutoDelete)
            : base(handle, fAutoDelete)
        {
        }

        /// <summary>
        /// First point
        /// </summary>
        public ModelPoint3D FirstPoint
        {
            // GetParentGeometry is keyed by the SpiralOperProps value cast to IntPtr; the direct
            // cast throws InvalidCastException if the stored parent is another geometry type,
            // while a null result passes through the cast.
            get { ModelPoint3D result = (ModelPoint3D)GetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropFirstPoint); GC.KeepAlive(this); return result; }
            // Null is rejected before anything is written, so the previous parent stays in place;
            // every point setter in this class passes the same trailing (IntPtr)1.
            set { if (null == value) throw new ArgumentNullException(); SetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropFirstPoint, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Second point
        /// </summary>
        public ModelPoint3D SecondPoint
        {
            // Same pattern as FirstPoint, keyed by SpiralOperPropSecondPoint.
            get { ModelPoint3D result = (ModelPoint3D)GetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropSecondPoint); GC.KeepAlive(this); return result; }
            set { if (null == value) throw new ArgumentNullException(); SetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropSecondPoint, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Start point spiral
        /// </summary>
        public ModelPoint3D StartPoint
        {
            // Same pattern as FirstPoint, keyed by SpiralOperPropStartPoint.
            get { ModelPoint3D result = (ModelPoint3D)GetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropStartPoint); GC.KeepAlive(this); return result; }
            set { if (null == value) throw new ArgumentNullException(); SetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropStartPoint, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Sketch plane
        /// </summary>
        public Profile Contour
        {
            // Unlike the point getters, this uses 'as', so a parent that is not a Profile comes
            // back as null instead of throwing.
            get { Profile result = GetParent((IntPtr)SpiralOperProps.SpiralOperPropContourSketch) as Profile; GC.KeepAlive(this); return result; }
            // SetParent takes no third argument, unlike the SetParentGeometry calls used for the
            // points.
            set { if (null == value) throw new ArgumentNullException(); SetParent((IntPtr)SpiralOperProps.SpiralOperPropContourSketch, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// First point sketch plane
        /// </summary>
        public ModelPoint3D ContourFirstPoint
        {
            // The two contour points use their own keys, SpiralOperPropContourPoint1 and
            // SpiralOperPropContourPoint2, separate from FirstPoint and SecondPoint.
            get { ModelPoint3D result = (ModelPoint3D)GetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropContourPoint1); GC.KeepAlive(this); return result; }
            set { if (null == value) throw new ArgumentNullException(); SetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropContourPoint1, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Second point sketch plane
        /// </summary>
        public ModelPoint3D ContourSecondPoint
        {
            get { ModelPoint3D result = (ModelPoint3D)GetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropContourPoint2); GC.KeepAlive(this); return result; }
            set { if (null == value) throw new ArgumentNullException(); SetParentGeometry((IntPtr)SpiralOperProps.SpiralOperPropContourPoint2, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Number of turns spiral
        /// </summary>
        public Parameter Coils
        {
            // GetParameter receives the property key and 0.0, and the getter returns whatever
            // Parameter the base builds from them.
            get { Parameter result = GetParameter((IntPtr)SpiralOperProps.SpiralOperPropCoils, 0.0); GC.KeepAlive(this); return result; }
            // Unlike the point setters, there is no null check here, so a null value goes straight
            // to SetParameter.
            set { SetParameter((IntPtr)SpiralOperProps.SpiralOperPropCoils, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Step turns a spiral
        /// </summary>
        public Parameter Step
        {
            // Step, Angle, StartRadius and EndRadius follow the same get and set pattern as Coils,
            // each with its own SpiralOperProps key.
            get { Parameter result = GetParameter((IntPtr)SpiralOperProps.SpiralOperPropStep, 0.0); GC.KeepAlive(this); return result; }
            set { SetParameter((IntPtr)SpiralOperProps.SpiralOperPropStep, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Angle of the profile rotation
        /// </summary>
        public Parameter Angle
        {
            get { Parameter result = GetParameter((IntPtr)SpiralOperProps.SpiralOperPropAngle, 0.0); GC.KeepAlive(this); return result; }
            set { SetParameter((IntPtr)SpiralOperProps.SpiralOperPropAngle, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Radius of a spiral at start point
        /// </summary>
        public Parameter StartRadius
        {
            get { Parameter result = GetParameter((IntPtr)SpiralOperProps.SpiralOperPropStartRadius, 0.0); GC.KeepAlive(this); return result; }
            set { SetParameter((IntPtr)SpiralOperProps.SpiralOperPropStartRadius, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Radius of a spiral at end point
        /// </summary>
        public Parameter EndRadius
        {
            get { Parameter result = GetParameter((IntPtr)SpiralOperProps.SpiralOperPropEndRadius, 0.0); GC.KeepAlive(this); return result; }
            set { SetParameter((IntPtr)SpiralOperProps.SpiralOperPropEndRadius, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Start smoothing is switched on only when both arguments are given. With both non-null,
        /// spr is called on OPER_STATUS_CLOSING and then the two parameters are written. If either
        /// is null, sps is called on that flag and neither parameter is touched, so a call with
        /// (value, null) leaves the previously stored smooth and degree untouched.
        /// </summary>
        unsafe public void SetStartSmooth(Parameter smooth, Parameter degree)
        {
            // The write pointer is fetched once and reused in both branches.
            SpiralOper* pHandle = VintOperSet;

            if (null != smooth && null != degree)
            {
                // The flag is changed before the parameters are written.
                pHandle->spr(OPER_STATUS.OPER_STATUS_CLOSING);

                SetParameter((IntPtr)SpiralOperProps.SpiralOperPropStartSmooth, smooth);
                SetParameter((IntPtr)SpiralOperProps.SpiralOperPropStartSmoothDegree, degree);
            }
            else
                pHandle->sps(OPER_STATUS.OPER_STATUS_CLOSING);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Mirrors SetStartSmooth for the end, using OPER_STATUS_CLOSED instead of
        /// OPER_STATUS_CLOSING and the EndSmooth keys.
        /// </summary>
        unsafe public void SetEndSmooth(Parameter smooth, Parameter degree)
        {
            SpiralOper* pHandle = VintOperSet;

            if (null != smooth && null != degree)
            {
                pHandle->spr(OPER_STATUS.OPER_STATUS_CLOSED);

                SetParameter((IntPtr)SpiralOperProps.SpiralOperPropEndSmooth, smooth);
                SetParameter((IntPtr)SpiralOperProps.SpiralOperPropEndSmoothDegree, degree);
            }
            else
                pHandle->sps(OPER_STATUS.OPER_STATUS_CLOSED);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Integrating method length
        /// </summary>
        unsafe public LengthType LengthMethod
        {
            // Two flags tested with spt encode the mode: CURVED and FADING together give
            // CoilsAndStep, CURVED alone gives ByCoils, and FADING alone gives ByStep. CURVED is
            // tested first, so the lone FADING check is reached only after CURVED tests false.
            get
            {
                if (VintOperGet->spt(OPER_STATUS.OPER_STATUS_CURVED))
                {
                    if (VintOperGet->spt(OPER_STATUS.OPER_STATUS_FADING))
                    {
                        GC.KeepAlive(this);
                        return LengthType.CoilsAndStep;
                    }

                    GC.KeepAlive(this);
                    return LengthType.ByCoils;
                }

                if (VintOperGet->spt(OPER_STATUS.OPER_STATUS_FADING))
                {
                    GC.KeepAlive(this);
                    return LengthType.ByStep;
                }

                // With neither flag set, no LengthType matches, so reading throws
                // InvalidEnumArgumentException.
                throw new System.ComponentModel.InvalidEnumArgumentException();
            }

            set
            {
                // Each case calls spr or sps on both flags, so nothing from the previous mode is
                // left behind; these pairs are the ones the getter maps back.
                switch (value)
                {
                    case LengthType.ByCoils:
                        // ByCoils calls spr on CURVED and sps on FADING, the combination the
                        // getter reads as CURVED true and FADING false.
                        VintOperSet->spr(OPER_STATUS.OPER_STATUS_CURVED);
                        VintOperSet->sps(OPER_STATUS.OPER_STATUS_FADING);

                        break;

                    case LengthType.ByStep:
                        // ByStep is the reverse pairing: sps on CURVED and spr on FADING.
                        VintOperSet->sps(OPER_STATUS.OPER_STATUS_CURVED);
                        VintOperSet->spr(OPER_STATUS.OPER_STATUS_FADING);

                        break;

                    case LengthType.CoilsAndStep:
                        // CoilsAndStep calls spr on both flags, which the getter's nested CURVED
                        // and FADING check reads back.
                        VintOperSet->spr(OPER_STATUS.OPER_STATUS_CURVED);
                        VintOperSet->spr(OPER_STATUS.OPER_STATUS_FADING);

                        break;

                    default:
                        // Any value outside the three cases throws before either flag is touched,
                        // so the stored mode stays as it was.
                        throw new System.ComponentModel.InvalidEnumArgumentException();
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Counterclockwise spiral
        /// </summary>
        unsafe public bool CounterClockwise
        {
            // Reads OPER_STATUS_INVERS_TWIST; the setter calls spr for true and sps for false on
            // the same flag.
            get { bool result = VintOperGet->spt(OPER_STATUS.OPER_STATUS_INVERS_TWIST); GC.KeepAlive(this); return result; }
            set { if (value) VintOperSet->spr(OPER_STATUS.OPER_STATUS_INVERS_TWIST); else VintOperSet->sps(OPER_STATUS.OPER_STATUS_INVERS_TWIST); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Profile orientation a spiral
        /// </summary>
        unsafe public ProfileOrientationType ProfileOrientation
        {
            // Two flags encode three orientations. ORIENTATION_PROFILE2AXIS is checked first and
            // gives OrthogonalToAxis, then ORTHOGONAL_PROFILE gives Orthogonal, and if neither
            // tests true the result is ParallelToAxis. If both test true, OrthogonalToAxis wins
            // because of this order.
            get
            {
                SpiralOper* pHandle = VintOperGet;
                bool result;

                if ((result = pHandle->spt(OPER_STATUS.OPER_STATUS_ORIENTATION_PROFILE2AXIS)))
                {
                    GC.KeepAlive(this);
                    return ProfileOrientationType.OrthogonalToAxis;
                }
                else if ((result = pHandle->spt(OPER_STATUS.OPER_STATUS_ORTHOGONAL_PROFILE)))
                {
                    GC.KeepAlive(this);
                    return ProfileOrientationType.Orthogonal;
                }

                GC.KeepAlive(this);
                return ProfileOrientationType.ParallelToAxis;
            }

            set
            {
                SpiralOper* pHandle = VintOperSet;

                // Each case calls spr on at most one of the two flags and sps on the other, so the
                // getter's ordered checks resolve to the chosen value.
                switch (value)
                {
                    case ProfileOrientationType.ParallelToAxis:
                        // ParallelToAxis calls sps on both flags, which the getter maps to its
                        // fallback result.
                        pHandle->sps(OPER_STATUS.OPER_STATUS_ORIENTATION_PROFILE2AXIS);
                        pHandle->sps(OPER_STATUS.OPER_STATUS_ORTHOGONAL_PROFILE);

                        break;

                    case ProfileOrientationType.OrthogonalToAxis:
                        pHandle->spr(OPER_STATUS.OPER_STATUS_ORIENTATION_PROFILE2AXIS);
                        pHandle->sps(OPER_STATUS.OPER_STATUS_ORTHOGONAL_PROFILE);

                        break;

                    case ProfileOrientationType.Orthogonal:
                        pHandle->sps(OPER_STATUS.OPER_STATUS_ORIENTATION_PROFILE2AXIS);
                        pHandle->spr(OPER_STATUS.OPER_STATUS_ORTHOGONAL_PROFILE);

                        break;

                    default:
                        // Unknown values throw before either flag is changed.
                        throw new System.ComponentModel.InvalidEnumArgumentException();
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same flag pattern as CounterClockwise, on OPER_STATUS_REVERSE_PROFILE; the setter takes
        /// the write pointer once into pHandle.
        /// </summary>
        unsafe public bool ProfileReverse
        {
            get { bool result = VintOperGet->spt(OPER_STATUS.OPER_STATUS_REVERSE_PROFILE); GC.KeepAlive(this); return result; }
            set { SpiralOper* pHandle = VintOperSet; if (value) pHandle->spr(OPER_STATUS.OPER_STATUS_REVERSE_PROFILE); else pHandle->sps(OPER_STATUS.OPER_STATUS_REVERSE_PROFILE); GC.KeepAlive(this); }
        }

        /// <summary>
        /// (Internal use) Type of a '3D-model' group in which the current object is placed
        /// </summary>
        public override ObjectType GroupType
        {
            // Matches SpiralOperation.GroupType, so the obsolete wrapper falls in the same group.
            get { return ObjectType.OT_SPIRALOPER; }
        }

        /// <summary>
        /// profile diameter along the radius at starting sketch point or in the middle of the path
        /// </summary>
        unsafe public bool RadiusFromStartPoint
        {
            // A single flag, OPER_STATUS_ORIENTATION_IN_START, backs this choice: true calls spr
            // and false calls sps.
            get { bool result = VintOperGet->spt(OPER_STATUS.OPER_STATUS_ORIENTATION_IN_START); GC.KeepAlive(this); return result; }
            set { if (value) VintOperSet->spr(OPER_STATUS.OPER_STATUS_ORIENTATION_IN_START); else VintOperSet->sps(OPER_STATUS.OPER_STATUS_ORIENTATION_IN_START); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Read pointer for the flag getters. It is fetched again on each use, so LengthMethod's
        /// getter calls it up to twice.
        /// </summary>
        unsafe private SpiralOper* VintOperGet
        {
            get { SpiralOper* result = (SpiralOper*)HandleForGet.ToPointer(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// Write pointer for every flag setter and both smooth methods; new setters should use this
        /// accessor and new getters VintOperGet.
        /// </summary>
        unsafe private SpiralOper* VintOperSet
        {
            get { SpiralOper* result = (SpiralOper*)HandleForSet.ToPointer(); GC.KeepAlive(this); return result; }
        }
    }

}
