/*
 * Drives a native object-transform manipulator. The public constructor creates a native action,
 * builds the manipulator from it and hands that manipulator to the base class; the action is kept
 * for object selection and per-axis ignore flags. Step settings and element enable, visibility and
 * context-menu flags are read and written straight through native pointers reached from GetManip()
 * on every call, with no cached state. Rotation setters update both the rotation element and its
 * active counterpart, and plane translations are addressed by the axis normal to the plane.
 * Disposal destroys and frees the action before base disposal.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    public partial class ObjectTransformManipulator : Manipulator
    {
        #region Implementation
 
        // Actions 
        internal unsafe mnp3d.ManipAction* m_action = null;
 
        #endregion
 
        /// <summary>
        /// Creates the native action first, because the private constructor needs it to build the
        /// manipulator passed to the base constructor.
        /// </summary>
        public unsafe ObjectTransformManipulator() : this(global::Module1.CreateManipAction())
        {
        }
 
        /// <summary>
        /// The base constructor receives the manipulator built from the action. Only afterwards is
        /// the action stored and SetOwner called, so m_action is still null while the base
        /// constructor runs.
        /// </summary>
        private unsafe ObjectTransformManipulator(mnp3d.ManipAction* action) : base(global::Module1.CreateObjectTransformManip(action))
        {
            m_action = action;
            SetOwner();
        }
 
        /// <summary>
        /// Forwards to ReleaseDataInternal; Dispose calls the internal method directly.
        /// </summary>
        private void ReleaseData()
        {
            ReleaseDataInternal();
        }
 
        /// <summary>
        /// Destroys the native action, then frees its memory, and clears m_action so a repeated
        /// call finds null and does nothing.
        /// </summary>
        private unsafe void ReleaseDataInternal()
        {
            // Copied to a local so the null test and both native calls use the same pointer.
            mnp3d.ManipAction* it = m_action;
            if (it != null)
            {
              global::Module1.DestroyManipAction(it);
              // Memory is released only after DestroyManipAction, so the action is torn down while
              // its storage is still valid.
              global::Module1.delete((void*)it, 104ul);
            }
      
            m_action = null;
        }
      
        #region Dynamic properties
 
        /// <summary>
        /// Writes the flag and the step length through pointers into the manipulator's options,
        /// reached on each write via GetManip, its environment and its options. The value is stored
        /// as given with no range check, so SetLinearStep(true, 5.0) sets the flag to true and the
        /// step to 5.0.
        /// </summary>
        public unsafe void SetLinearStep([MarshalAs(UnmanagedType.U1)] bool enable, double value)
        {
          *global::Module1.LinearStepEnabled((mnp3d.ManipOptions*)global::Module1.GetManipOptions(global::Module1.GetManipEnvironment(GetManip()))) = enable;
          *global::Module1.LinearStep((mnp3d.ManipOptions*)global::Module1.GetManipOptions(global::Module1.GetManipEnvironment(GetManip()))) = value;
          // Keeps this manipulator reachable until the native writes finish, as the other members
          // do after their native calls.
          GC.KeepAlive(this);
        }
 
        /// <summary>
        /// Same pattern as SetLinearStep, writing the angular flag and step into the same options
        /// block.
        /// </summary>
        public unsafe void SetAngularStep([MarshalAs(UnmanagedType.U1)] bool enable, double value)
        {
          *global::Module1.AngularStepEnabled((mnp3d.ManipOptions*)global::Module1.GetManipOptions(global::Module1.GetManipEnvironment(GetManip()))) = enable;
          *global::Module1.AngularStep((mnp3d.ManipOptions*)global::Module1.GetManipOptions(global::Module1.GetManipEnvironment(GetManip()))) = value;
          GC.KeepAlive(this);
        }
 
        /// <summary>
        /// A null object passes a null pointer to the native action; otherwise the object's
        /// HandleForSet is converted through IntPtr to the native scene object pointer.
        /// </summary>
        public unsafe void SetObject(Object3D @object)
        {
          if ((object)@object == null)
            global::Module1.SetManipObject(m_action, null);
          else
            global::Module1.SetManipObject(m_action, (global::SelScnObj*)(void*)(System.IntPtr)@object.HandleForSet);
          GC.KeepAlive(this);
        }
 
        /// <summary>
        /// Unlike SetObject, a null object is ignored here rather than passed on.
        /// </summary>
        public unsafe void AddObject(Object3D @object)
        {
          if ((object)@object != null) global::Module1.AddManipObject(m_action, (global::SelScnObj*)(void*)(System.IntPtr)@object.HandleForSet);
          GC.KeepAlive(this);
        }
 
        /// <summary>
        /// Acts on the action, not on the manipulator from GetManip.
        /// </summary>
        public unsafe void ClearObjects()
        {
          global::Module1.ClearManipObjects(m_action);
          GC.KeepAlive(this);
        }
 
        /// <summary>
        /// The getter reads only the rotation element, while the setter writes both the rotation
        /// element and its active counterpart for the axis, so the two stay in step when changed
        /// through this property. The Y and Z variants follow the same rule.
        /// </summary>
        public unsafe bool EnableRotateX
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            // The same element pointer is cast to ActiveElem for enable and context-menu calls and
            // to Elem for visibility calls.
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.X));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.X), value);
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetActiveRotation(GetManip(), TFMParam.Coordinates.X), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool EnableRotateY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Y));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Y), value);
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetActiveRotation(GetManip(), TFMParam.Coordinates.Y), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool EnableRotateZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Z));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Z), value);
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetActiveRotation(GetManip(), TFMParam.Coordinates.Z), value);
            GC.KeepAlive(this);
          }
        }
 
        /// <summary>
        /// Visibility follows the same pairing as enabling: it is read from the rotation element
        /// and written to both that element and the active rotation element.
        /// </summary>
        public unsafe bool VisibleRotateX
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.X));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.X), value);
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetActiveRotation(GetManip(), TFMParam.Coordinates.X), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool VisibleRotateY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Y));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Y), value);
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetActiveRotation(GetManip(), TFMParam.Coordinates.Y), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool VisibleRotateZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Z));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetRotation(GetManip(), TFMParam.Coordinates.Z), value);
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetActiveRotation(GetManip(), TFMParam.Coordinates.Z), value);
            GC.KeepAlive(this);
          }
        }
 
        /// <summary>
        /// Translation along one axis uses a single element, so the setter writes just that
        /// element, unlike the rotation properties.
        /// </summary>
        public unsafe bool EnableTranslateX
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.X));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.X), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool EnableTranslateY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Y));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Y), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool EnableTranslateZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Z));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Z), value);
            GC.KeepAlive(this);
          }
        }
 
        /// <summary>
        /// Ignore flags live on the action rather than on the manipulator elements, keyed by axis.
        /// </summary>
        public unsafe bool IgnoreTranslateX
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.IsIgnoreElem(m_action, TFMParam.Coordinates.X);
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // This setter does not touch the X translation element's enable or visibility flags,
            // which are separate properties.
            global::Module1.IgnoreElem(m_action, TFMParam.Coordinates.X, value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool IgnoreTranslateY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.IsIgnoreElem(m_action, TFMParam.Coordinates.Y);
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.IgnoreElem(m_action, TFMParam.Coordinates.Y, value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool IgnoreTranslateZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.IsIgnoreElem(m_action, TFMParam.Coordinates.Z);
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.IgnoreElem(m_action, TFMParam.Coordinates.Z, value);
            GC.KeepAlive(this);
          }
        }
 
        /// <summary>
        /// Controls whether the axis translation element shows a context menu; it is read and
        /// written on the same element.
        /// </summary>
        public unsafe bool EnableContextMenuTranslateX
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            // Among the properties here, only the translation axes carry a context-menu switch;
            // the rotation properties have none.
            bool res = global::Module1.GetElemShowContextMenu((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.X));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemShowContextMenu((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.X), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool EnableContextMenuTranslateY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemShowContextMenu((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Y));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemShowContextMenu((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Y), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool EnableContextMenuTranslateZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemShowContextMenu((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Z));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemShowContextMenu((mnp3d.ActiveElem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Z), value);
            GC.KeepAlive(this);
          }
        }
 
        /// <summary>
        /// Visibility of the single-axis translation element, written to that element alone.
        /// </summary>
        public unsafe bool VisibleTranslateX
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.X));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.X), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool VisibleTranslateY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Y));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Y), value);
            GC.KeepAlive(this);
          }
        }
 
        public unsafe bool VisibleTranslateZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Z));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetTranslation(GetManip(), TFMParam.Coordinates.Z), value);
            GC.KeepAlive(this);
          }
        }
 
        /// <summary>
        /// Plane translations are chosen by the axis normal to the plane: XY uses Z, YZ uses X and
        /// XZ uses Y.
        /// </summary>
        public unsafe bool EnableTranslateXY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Z));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Z), value);
            
          }
        }
 
        public unsafe bool EnableTranslateYZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.X));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.X), value);
            
          }
        }
 
        public unsafe bool EnableTranslateXZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Y));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Y), value);
            
          }
        }
 
        /// <summary>
        /// Same plane-by-normal mapping as the enable properties, so VisibleTranslateXY reads and
        /// writes the element for Z.
        /// </summary>
        public unsafe bool VisibleTranslateXY
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Z));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Z), value);
            
          }
        }
 
        public unsafe bool VisibleTranslateYZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.X));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.X), value);
            
          }
        }
 
        public unsafe bool VisibleTranslateXZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Y));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetPlaneTranslation(GetManip(), TFMParam.Coordinates.Y), value);
            
          }
        }
 
        /// <summary>
        /// Free spatial translation is a single element with no axis argument.
        /// </summary>
        public unsafe bool EnableTranslateXYZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemEnable((mnp3d.ActiveElem*)global::Module1.GetSpatialTranslation(GetManip()));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemEnable((mnp3d.ActiveElem*)global::Module1.GetSpatialTranslation(GetManip()), value);
            GC.KeepAlive(this);
          }
        }
 
        /// <summary>
        /// Visibility of that same spatial element.
        /// </summary>
        public unsafe bool VisibleTranslateXYZ
        {
          [return: MarshalAs(UnmanagedType.U1)] get
          {
            bool res = global::Module1.GetElemVisible((mnp3d.Elem*)global::Module1.GetSpatialTranslation(GetManip()));
            GC.KeepAlive(this);
            return res;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            global::Module1.SetElemVisible((mnp3d.Elem*)global::Module1.GetSpatialTranslation(GetManip()), value);
            GC.KeepAlive(this);
          }
        }
 
        #endregion
 
        /// <summary>
        /// Both branches release the action before base disposal and pass the disposing flag
        /// through. Because base.Dispose sits in finally, it runs even if releasing the action
        /// throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.ReleaseDataInternal();
                    // The return still runs the finally block, so base.Dispose(true) follows the
                    // release and the code after the if is skipped.
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // When disposing is false the same native release happens, because the garbage
            // collector does not free the action's native memory.
            try
            {
                this.ReleaseDataInternal();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
