/*
 * Lets a properties form switch to another 3D object in the same document, pass that object's
 * native handle to the native chain editor host, and raise a Changed event to subscribers.
 * GetModelObject turns the object's managed handle into a native pointer for set or get access.
 * OnChainEditorDestroy is the native editor's way of saying its control is gone. Dispose tears
 * down the editor before the base form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using SelroLia.Model.Model3D;

namespace SelroLia.Command
{
    public sealed unsafe partial class Object3dTransformationForm : PropertiesWindowForm
    {
        private EventHandler<ChangedEventArgs> _changed;
        private TFDocRegenContext* _docRegenCtx;
        private mnp3d.IChainEditorHost* _editorHost;
        private mnp3d.IChainEditViewParent* _viewParent;
        /// <summary>
        /// The following flags are set from callbacks; _controlDestroyed records that the native
        /// editor control is gone, and _updateInProgress is checked to log a destroy that arrives
        /// during an update.
        /// </summary>
        private mnp3d.IChainEditView* _control;
        private bool _controlDestroyed;
        private bool _updateInProgress;
        private bool _fromPrimaryTransf;

        public void Update(Object3D object3d)
        {
            // Only objects from the form's current document are accepted; switching to an object
            // from another document throws before any state changes.
            if (!ReferenceEquals(_object.Document, object3d.Document))
                throw new ArgumentException("Different documents not supported");

            _object = object3d;
            // The new object's writable handle is given to the native editor before the form
            // refreshes, so the refresh reads the new object.
            NativeMethods.SetEditedObject((mnp3d.TFModalDialogChainEditorHost*)_editorHost, GetModelObject(true));
            Update();
        }

        public void ApplyTransformation()
        {
            ApplyTransformation(_object);
        }

        public event EventHandler<ChangedEventArgs> Changed
        {
            // Add and remove are synchronized on the instance, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _changed += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _changed -= value;
            }
        }

        private void OnChanged(object sender, ChangedEventArgs e)
        {
            // The delegate is copied to a local first, so an unsubscribe between the null check
            // and the call cannot leave a null to invoke.
            var handler = _changed;
            if (handler != null)
                handler(sender, e);
        }

        internal SelScnObj* GetModelObject(bool forSet)
        {
            // forSet picks the writable handle (HandleForSet) over the read handle (HandleForGet).
            IntPtr handle = forSet ? _object.HandleForSet : _object.HandleForGet;
            void* ptr = handle.ToPointer();
            // Keeps the form reachable until the pointer has been taken, so it is not collected
            // during the conversion.
            GC.KeepAlive(this);
            return (SelScnObj*)ptr;
        }

        internal void RaiseChanged()
        {
            OnChanged(this, new ChangedEventArgs(_object));
        }

        internal void OnChainEditorDestroy()
        {
            // A destroy arriving during an update is only logged, with the managed stack attached;
            // the flag below is still set.
            if (_updateInProgress)
            {
                string stack = Environment.StackTrace;
                string message = "Object3dTransformationForm::OnChainEditorDestroy called from within Update. ManagedStack:\n";
                NativeMethods.TFLog(TFLogSeverity.Warning, message + stack);
            }
            _controlDestroyed = true;
        }

        [HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose(bool disposing)
        {
            // On explicit disposal the native editor is destroyed first; the finally block makes
            // sure base disposal runs even if that throws. The finalizer path skips DestroyEditor
            // and only disposes the base.
            if (disposing)
            {
                try
                {
                    DestroyEditor();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        public partial class ChangedEventArgs : EventArgs
        {
            internal ChangedEventArgs(Object3D obj)
            {
                _object = obj;
            }

            public Object3D Object3d
            {
                get { return _object; }
            }
        }
    }
}
