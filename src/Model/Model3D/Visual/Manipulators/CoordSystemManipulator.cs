/*
 * Wraps a native coordinate-system manipulator so managed code can turn its translation and
 * rotation handles on or off, show or hide them, and set snapping steps. The public constructor
 * first creates a native action object, then the private one builds the native coordinate
 * manipulator around it through the base class, keeps the action pointer and calls SetOwner. Most
 * members fetch the native manipulator with GetManip(), pick one handle with a per-axis element
 * getter, and read or write a single flag on it. The ignore-translate members use the stored
 * action pointer directly instead. Most members end with GC.KeepAlive(this), so the wrapper stays
 * reachable until the native call has returned.
 */
using System;

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    /// <summary>
    /// Coordinate system manipulator is used for input coordinate system data.
    /// Current implementation allows to translate and rotate the manipulator along different axes.
    /// </summary>
    public class CoordSystemManipulator : Manipulator
    {
        /// <summary>
        /// Native action made by the public constructor and handed to the native coordinate
        /// manipulator. It is kept here so the IgnoreTranslate properties can reach it without
        /// going through GetManip(). It is only assigned after the base constructor has finished,
        /// so it is still null while the base class is being built.
        /// </summary>
        internal unsafe mnp3d.ManipAction* _action;

        /// <summary>
        /// The action must exist before construction starts, because the private constructor passes
        /// it to Module1.CreateCoordManip, and the base constructor receives that call's result.
        /// </summary>
        public unsafe CoordSystemManipulator() : this(Module1.CreateManipAction())
        {
        }

        /// <summary>
        /// The base initializer runs before this body, so the native manipulator already exists,
        /// built around the action, before _action is stored and SetOwner is called.
        /// </summary>
        private unsafe CoordSystemManipulator(mnp3d.ManipAction* action) : base(Module1.CreateCoordManip(action))
        {
            _action = action;
            // Runs last, once both native objects exist and this wrapper refers to them.
            SetOwner();
        }

        /// <summary>
        /// Enables or disables the linear step of the manipulator and sets its value.
        /// </summary>
        /// <param name="enable">Flag enabling the linear step.</param>
        /// <param name="value">Linear step value.</param>
        public unsafe void SetLinearStep(bool enable, double value)
        {
            *mnp3d.ManipAction.mnp3d_ManipAction_isLinearStepEnabled_get((mnp3d.ManipOptions*)mnp3d.ManipAction.mnp3d_ManipAction_options_get(mnp3d.Manip.mnp3d_Manip_action_get(GetManip()))) = enable;
            *mnp3d.ManipAction.mnp3d_ManipAction_linearStep_get((mnp3d.ManipOptions*)mnp3d.ManipAction.mnp3d_ManipAction_options_get(mnp3d.Manip.mnp3d_Manip_action_get(GetManip()))) = value;

            // Each write above walks from the manipulator to its action, then to its options
            // block, and stores through the returned field pointer, so the flag and the step land
            // directly in native memory. The value is stored as given, with no range check. It
            // goes to the action that the manipulator reports, reached through GetManip(), not
            // through the _action field. KeepAlive holds this wrapper until after those writes,
            // because the raw pointers from GetManip() are not tracked by the garbage collector.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Enables or disables the angular step of the manipulator and sets its value.
        /// </summary>
        /// <param name="enable">Flag enabling the angular step.</param>
        /// <param name="value">Angular step value.</param>
        public unsafe void SetAngularStep(bool enable, double value)
        {
            *mnp3d.ManipAction.mnp3d_ManipAction_isAngularStepEnabled_get((mnp3d.ManipOptions*)mnp3d.ManipAction.mnp3d_ManipAction_options_get(mnp3d.Manip.mnp3d_Manip_action_get(GetManip()))) = enable;
            *mnp3d.ManipAction.mnp3d_ManipAction_angularStep_get((mnp3d.ManipOptions*)mnp3d.ManipAction.mnp3d_ManipAction_options_get(mnp3d.Manip.mnp3d_Manip_action_get(GetManip()))) = value;

            // Same walk as SetLinearStep, through the angular flag and the angular step fields of
            // the same options block.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Rotation about X is exposed as one flag, although the native side keeps it on two
        /// elements, the rotator and its degree element.
        /// </summary>
        public unsafe bool EnableRotateX
        {
            get
            {
                // Reads only the rotator handle; the degree element that the setter also changes
                // is not consulted.
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.X));
                // KeepAlive sits after the native read and before the return, so the wrapper is
                // held through the whole native call.
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.X), value);
                // The same flag is also applied to the degree element, so it follows the rotator.
                // Without this call, its flag would keep its old value when rotation is switched
                // on or off.
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorDegreeElem(GetManip(), TFMParam.Coordinates.X), value);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same two-element pairing as EnableRotateX, for the Y axis.
        /// </summary>
        public unsafe bool EnableRotateY
        {
            get
            {
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Y));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Y), value);
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorDegreeElem(GetManip(), TFMParam.Coordinates.Y), value);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same two-element pairing as EnableRotateX, for the Z axis.
        /// </summary>
        public unsafe bool EnableRotateZ
        {
            get
            {
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Z));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Z), value);
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorDegreeElem(GetManip(), TFMParam.Coordinates.Z), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool VisibleRotateX
        {
            get
            {
                // Visibility is a flag on the base Elem type, so the handle pointer is cast to
                // Elem here, not to ActiveElem as in the Enable properties.
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.X));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.X), value);
                // Shows or hides the degree element together with the rotator; the getter reports
                // only the rotator.
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorDegreeElem(GetManip(), TFMParam.Coordinates.X), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool VisibleRotateY
        {
            get
            {
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Y));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Y), value);
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorDegreeElem(GetManip(), TFMParam.Coordinates.Y), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool VisibleRotateZ
        {
            get
            {
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Z));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorElem(GetManip(), TFMParam.Coordinates.Z), value);
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getRotatorDegreeElem(GetManip(), TFMParam.Coordinates.Z), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool EnableTranslateX
        {
            get
            {
                // Each translation axis has a single element and no degree element, so the getter
                // and setter touch only that one flag.
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.X));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.X), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool EnableTranslateY
        {
            get
            {
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Y));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Y), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool EnableTranslateZ
        {
            get
            {
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Z));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Z), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool IgnoreTranslateX
        {
            get
            {
                // Reads through the stored _action instead of GetManip(). The axis argument
                // selects which of the action's per-axis ignore flags is read.
                var rVal = mnp3d.ManipAction.mnp3d_ManipAction_ignoreTranslate_get(_action, TFMParam.Coordinates.X);
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                // Writes the X-axis ignore flag on the action kept at construction. It is not a
                // flag on the visible handle, so it does not change the handle's enabled or
                // visible state.
                mnp3d.ManipAction.mnp3d_ManipAction_ignoreTranslate_set(_action, TFMParam.Coordinates.X, value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool IgnoreTranslateY
        {
            get
            {
                var rVal = mnp3d.ManipAction.mnp3d_ManipAction_ignoreTranslate_get(_action, TFMParam.Coordinates.Y);
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ManipAction.mnp3d_ManipAction_ignoreTranslate_set(_action, TFMParam.Coordinates.Y, value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool IgnoreTranslateZ
        {
            get
            {
                var rVal = mnp3d.ManipAction.mnp3d_ManipAction_ignoreTranslate_get(_action, TFMParam.Coordinates.Z);
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ManipAction.mnp3d_ManipAction_ignoreTranslate_set(_action, TFMParam.Coordinates.Z, value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool EnableContextMenuTranslateX
        {
            get
            {
                // Context-menu permission is a separate ActiveElem flag from isEnabled, so a
                // handle's menu can be switched on or off independently of the handle itself.
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isContextMenuEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.X));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isContextMenuEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.X), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool EnableContextMenuTranslateY
        {
            get
            {
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isContextMenuEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Y));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isContextMenuEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Y), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool EnableContextMenuTranslateZ
        {
            get
            {
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isContextMenuEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Z));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isContextMenuEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Z), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool VisibleTranslateX
        {
            get
            {
                // Same Elem visibility flag as the rotate properties use, on the X translator
                // handle only.
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.X));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.X), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool VisibleTranslateY
        {
            get
            {
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Y));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Y), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool VisibleTranslateZ
        {
            get
            {
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Z));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorElem(GetManip(), TFMParam.Coordinates.Z), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool EnableTranslateXY
        {
            get
            {
                // Plane handles are looked up by the axis normal to the plane. The XY handle is
                // fetched with Coordinates.Z, YZ with X and XZ with Y. Passing an in-plane axis,
                // for example X for XY, would pick the YZ handle instead.
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Z));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Z), value);
            }
        }

        public unsafe bool EnableTranslateYZ
        {
            get
            {
                // YZ plane, so the normal axis X selects its handle.
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.X));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.X), value);
            }
        }

        public unsafe bool EnableTranslateXZ
        {
            get
            {
                // XZ plane, so the normal axis Y selects its handle.
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Y));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Y), value);
            }
        }

        public unsafe bool VisibleTranslateXY
        {
            get
            {
                // Same normal-axis lookup as EnableTranslateXY: Z selects the XY plane handle, and
                // this reads its visibility.
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Z));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Z), value);
            }
        }

        public unsafe bool VisibleTranslateYZ
        {
            get
            {
                // Coordinates.X selects the YZ plane handle.
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.X));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.X), value);
            }
        }

        public unsafe bool VisibleTranslateXZ
        {
            get
            {
                // Coordinates.Y selects the XZ plane handle.
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Y));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorTwoCoordsElem(GetManip(), TFMParam.Coordinates.Y), value);
            }
        }

        public unsafe bool EnableTranslateXYZ
        {
            get
            {
                // The free three-axis translator is a single element, so its getter takes no axis
                // argument.
                var rVal = mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_get((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorThreeCoordsElem(GetManip()));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.ActiveElem.mnp3d_ActiveElem_isEnabled_set((mnp3d.ActiveElem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorThreeCoordsElem(GetManip()), value);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool VisibleTranslateXYZ
        {
            get
            {
                // Visibility of the same three-axis element, read through its Elem base.
                var rVal = mnp3d.Elem.mnp3d_Elem_isVisible_get((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorThreeCoordsElem(GetManip()));
                GC.KeepAlive(this);
                return rVal;
            }
            set
            {
                mnp3d.Elem.mnp3d_Elem_isVisible_set((mnp3d.Elem*)mnp3d.CoordManip.mnp3d_CoordManip_getTranslatorThreeCoordsElem(GetManip()), value);

                GC.KeepAlive(this);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base Dispose with the same flag.
            base.Dispose(disposing);
        }
    }
}
