/*
 * Wraps a native rotation sweep operator and maps its axis, angle points and angle parameters onto
 * parent records keyed by fixed ids. The axis can be given either as one axis object or as two
 * points, and each setter clears the other form, so only one is stored at a time. Getters read the
 * stored parent geometry or parameter, and every accessor ends with GC.KeepAlive so the wrapper
 * outlives its native calls.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// The class defines "Extrude rotating" operator.
    /// </summary>
    public class Rotation : Sweep
    {
        /// <summary>
        /// Parent ids for each stored input. Both point ids are cleared when an axis object is set,
        /// and the axis id is cleared when either point is set.
        /// </summary>
        private const int eParentRotateAxisFirstPoint = 11400;
        private const int eParentRotateAxisSecondPoint = 11401;
        private const int eParentRotateFirstAngle = 11402;
        private const int eParentRotateSecondAngle = 11403;
        private const int eParentRotateAngle = 11404;
        private const int eParentRotateStartAngle = 11405;
        private const int eParentRotateAxis = 11411;

        internal Rotation(IntPtr Handle) : base(Handle, false)
        { }

        /// <summary>
        /// Axis of rotation.
        /// </summary>
        public ModelAxis RotationAxis
        {
            get
            {
                var value = (ModelAxis)GetParentGeometry(new IntPtr(eParentRotateAxis));
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Clears both axis points before storing the axis object, so a later read of
                // FirstAxisPoint or SecondAxisPoint does not return a point left over from the
                // two-point form.
                ClearParentGeometry(new IntPtr(eParentRotateAxisFirstPoint));
                ClearParentGeometry(new IntPtr(eParentRotateAxisSecondPoint));
                SetParentGeometry(new IntPtr(eParentRotateAxis), value, new IntPtr(1));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// First axis point.
        /// </summary>
        public ModelPoint3D FirstAxisPoint
        {
            get
            {
                var value = (ModelPoint3D)GetParentGeometry(new IntPtr(eParentRotateAxisFirstPoint));
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Setting one point removes the axis object but keeps the other point. The two
                // points can be set in either order, because neither setter clears the other.
                ClearParentGeometry(new IntPtr(eParentRotateAxis));
                SetParentGeometry(new IntPtr(eParentRotateAxisFirstPoint), value, new IntPtr(1));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Second axis point.
        /// </summary>
        public ModelPoint3D SecondAxisPoint
        {
            get
            {
                var value = (ModelPoint3D)GetParentGeometry(new IntPtr(eParentRotateAxisSecondPoint));
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                ClearParentGeometry(new IntPtr(eParentRotateAxis));
                SetParentGeometry(new IntPtr(eParentRotateAxisSecondPoint), value, new IntPtr(1));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// First angle point.
        /// </summary>
        public ModelPoint3D FirstAnglePoint
        {
            get
            {
                var value = (ModelPoint3D)GetParentGeometry(new IntPtr(eParentRotateFirstAngle));
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                // Angle points are stored independently of the axis, and setting them clears
                // nothing.
                SetParentGeometry(new IntPtr(eParentRotateFirstAngle), value, new IntPtr(1));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Second angle point.
        /// </summary>
        public ModelPoint3D SecondAnglePoint
        {
            get
            {
                var value = (ModelPoint3D)GetParentGeometry(new IntPtr(eParentRotateSecondAngle));
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                SetParentGeometry(new IntPtr(eParentRotateSecondAngle), value, new IntPtr(1));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Angle between first angle point and second angle point.
        /// </summary>
        public Parameter Angle
        {
            get
            {
                // Angle and StartAngle are separate parameters under their own ids. Their setters
                // store the whole Parameter through SetParameter.
                var value = GetParameter(new IntPtr(eParentRotateAngle), 0.0);
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                SetParameter(new IntPtr(eParentRotateAngle), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Start angle between first angle point and second angle point.
        /// </summary>
        public Parameter StartAngle
        {
            get
            {
                var value = GetParameter(new IntPtr(eParentRotateStartAngle), 0.0);
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                SetParameter(new IntPtr(eParentRotateStartAngle), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Group type of the object.
        /// </summary>
        public override ObjectType GroupType
        {
            // Every rotation reports this fixed group type.
            get { return ObjectType.eUnitedRotation; }
        }

        private protected unsafe RotateOper* RotateOperGet
        {
            get
            {
                // Reinterprets the read handle as the native rotation operator, mirroring the
                // ExtrudOperGet and ExtrudOperSet pair that the extrusion bounds read and write
                // through.
                var value = (RotateOper*)HandleForGet.ToPointer();
                GC.KeepAlive(this);
                return value;
            }
        }

        private protected unsafe RotateOper* RotateOperSet
        {
            get
            {
                // Same cast, applied to the write handle.
                var value = (RotateOper*)HandleForSet.ToPointer();
                GC.KeepAlive(this);
                return value;
            }
        }
    }
}
