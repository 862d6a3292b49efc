/*
 * Links a transformation form to a 3D object and a native chain editor host. The constructor
 * stores the object and creates the host from GetModelObject(true). ApplyTransformation hands an
 * object's set handle to that host. DestroyEditor tears down the edit view.
 */
using System;
using SelroLia.Model.Model3D;

namespace SelroLia.Command
{
    public sealed unsafe partial class Object3dTransformationForm
    {
        private Object3D _object;

        public Object3dTransformationForm(Object3D object3d)
        {
            _object = object3d;
            _editorHost = NativeMethods.CreateChainEditorHost(GetModelObject(true));
            GC.KeepAlive(this);
        }

        internal void ApplyTransformation(Object3D object3d)
        {
            NativeMethods.ApplyChainTransformation((mnp3d.TFModalDialogChainEditorHost*)_editorHost, (SelScnObj*)object3d.HandleForSet.ToPointer());
            GC.KeepAlive(this);
        }

        private void DestroyEditor()
        {
            // Clearing _control and setting _controlDestroyed make any later call skip the native
            // destroy, so the view is destroyed at most once.
            if (_control != null && !_controlDestroyed)
                NativeMethods.DestroyChainEditView(_control);
            _control = null;
            _controlDestroyed = true;
            GC.KeepAlive(this);
        }

        public partial class ChangedEventArgs
        {
            private Object3D _object;
        }
    }
}
