/*
 * Wraps a native label pointer and exposes its cursors, document, events and redraw requests to
 * managed code. Each native call first casts Handle through GetAsLabel or GetAsExternal and skips
 * the call when the pointer is null, so an unattached label only updates managed fields. Assigning
 * a document attaches the native label to that document's handle. Assigning null disposes the
 * label. Disposing detaches the label, drops its native reference and clears all state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Visual {
    public abstract partial class Label2 : IDisposable {
        /// <summary>
        /// Backing delegates for the four events. Each is null until a handler is added.
        /// </summary>
        private Label2EventHandler m_activated;
        private Label2EventHandler m_updated;
        private Label2EventHandler m_released;
        private Label2EventHandler m_clicked;
        /// <summary>
        /// Native label pointer. It is zero until set and after release, and every native call
        /// checks the pointer derived from it.
        /// </summary>
        private IntPtr m_handle;
        private System.Windows.Forms.Cursor m_active_cursor;
        private System.Windows.Forms.Cursor m_hover_cursor;
        private Document m_document;
        /// <summary>
        /// Only stored and returned through RectSize, not passed to native code here.
        /// </summary>
        private System.Drawing.Size _frameSize;

        /// <summary>
        /// Subclasses draw the label's content into graphics within rectangle.
        /// </summary>
        protected internal abstract void Update(SelroLia.Drawing.Graphics graphics, System.Drawing.Rectangle rectangle);

        public System.Windows.Forms.Cursor ActiveCursor {
            get {
                return m_active_cursor;
            }
            set => m_active_cursor = value;
        }

        public System.Windows.Forms.Cursor HoverCursor {
            get {
                return m_hover_cursor;
            }
            set => m_hover_cursor = value;
        }

        public Document Document {
            get {
                return m_document;
            }
            // Null with a live handle disposes the label, which clears m_document and the handle.
            // Null with no handle only clears the field without touching native state. Because
            // release zeroes the handle, a document assigned after that is kept only in the
            // managed field.
            set {
                if (null == value) {
                    if (m_handle != IntPtr.Zero) {
                        ((IDisposable)(object)this).Dispose();
                    }
                }
                else {
                    unsafe {
                        MetafileLabelInterop* ptr = GetAsExternal();
                        if (ptr != null)
                        {
                            Module1.SetLabelDocument(ptr, (CGarbezo32Doc*)(void*)(IntPtr)value.Handle);
                        }
                    }
                }
                m_document = value;
            }
        }

        public System.Drawing.Size RectSize {
            get {
                return _frameSize;
            }
            set => _frameSize = value;
        }

        /// <summary>
        /// Requests a native update with the INVALIDATE flag, whereas Invalidate below uses
        /// REPAINT. Both do nothing when there is no handle.
        /// </summary>
        public void UpdateRect() {
            unsafe {
                MetafileLabelInterop* ptr = GetAsExternal();
                if (ptr != null)
                {
                    Module1.UpdateLabel((CTF3dMetafileLabel*)ptr, UpdateLabelFlag.INVALIDATE);
                }
            }
        }

        /// <summary>
        /// The synchronized accessors lock on the instance, so concurrent Combine or Remove calls
        /// cannot overwrite each other's result.
        /// </summary>
        public event Label2EventHandler Activated {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                m_activated = (Label2EventHandler)System.Delegate.Combine(m_activated, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                m_activated = (Label2EventHandler)System.Delegate.Remove(m_activated, value);
            }
        }

        /// <summary>
        /// The field is copied to a local first, so a handler removed on another thread between the
        /// null check and the call cannot cause a null dereference. The internal Raise methods
        /// below do the same for code in this assembly.
        /// </summary>
        protected void raise_Activated(Label2EventArgs value0) {
            Label2EventHandler eventHandler = m_activated;
            eventHandler?.Invoke(value0);
        }

        public event Label2EventHandler Updated {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                m_updated = (Label2EventHandler)System.Delegate.Combine(m_updated, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                m_updated = (Label2EventHandler)System.Delegate.Remove(m_updated, value);
            }
        }

        protected void raise_Updated(Label2EventArgs value0) {
            Label2EventHandler eventHandler = m_updated;
            eventHandler?.Invoke(value0);
        }

        public event Label2EventHandler Released {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                m_released = (Label2EventHandler)System.Delegate.Combine(m_released, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                m_released = (Label2EventHandler)System.Delegate.Remove(m_released, value);
            }
        }

        protected void raise_Released(Label2EventArgs value0) {
            Label2EventHandler eventHandler = m_released;
            eventHandler?.Invoke(value0);
        }

        public event Label2EventHandler Clicked {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                m_clicked = (Label2EventHandler)System.Delegate.Combine(m_clicked, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                m_clicked = (Label2EventHandler)System.Delegate.Remove(m_clicked, value);
            }
        }

        protected void raise_Clicked(Label2EventArgs value0) {
            Label2EventHandler eventHandler = m_clicked;
            eventHandler?.Invoke(value0);
        }

        /// <summary>
        /// The uint is cast to int without a range check. For example, 4294967295 arrives at native
        /// code as -1.
        /// </summary>
        public unsafe void SetExtraAnchorCount(uint A_0) {
            CTF3dActiveLabel* ptr = (CTF3dActiveLabel*)(void*)Handle;
            if (ptr != null) {
                Module1.SetLabelExtraAnchorCount((CTF3dLabel*)ptr, (int)A_0);
            }
        }

        /// <summary>
        /// The document is cleared before UnrefObject because the pointer may no longer be valid
        /// once the reference is dropped. Managed fields are cleared whether or not a handle
        /// existed, so a second call makes no native calls.
        /// </summary>
        private unsafe void ReleaseNative() {
            if (m_handle != IntPtr.Zero) {
                MetafileLabelInterop* ptr = GetAsExternal();
                if (ptr != null) {
                    Module1.SetLabelDocument(ptr, (CGarbezo32Doc*)null);
                    Module1.UnrefObject((SoBase*)ptr);
                }
            }
            m_handle = IntPtr.Zero;
            m_document = null;
            m_active_cursor = null;
            m_hover_cursor = null;
        }

        /// <summary>
        /// Wraps an existing native label. The parameterless constructor below leaves the handle
        /// zero until the Handle setter assigns it.
        /// </summary>
        private protected Label2(IntPtr handle) {
            m_handle = handle;
        }

        protected internal Label2() {
        }

        protected internal unsafe void Invalidate() {
            MetafileLabelInterop* ptr = GetAsExternal();
            if (ptr != null) {
                Module1.UpdateLabel((CTF3dMetafileLabel*)ptr, UpdateLabelFlag.REPAINT);
            }
        }

        /// <summary>
        /// Hook called with the label's screen position and size before drawing. The default does
        /// nothing.
        /// </summary>
        protected internal virtual void OnBeforeDraw(System.Drawing.Point labelScreenPos, int width, int height) {
        }

        internal IntPtr Handle {
            get { return m_handle; }
            set { m_handle = value; }
        }

        internal void RaiseActivated(Label2EventArgs args) {
            Label2EventHandler eventHandler = m_activated;
            eventHandler?.Invoke(args);
        }

        internal void RaiseUpdated(Label2EventArgs args) {
            Label2EventHandler eventHandler = m_updated;
            eventHandler?.Invoke(args);
        }

        internal void RaiseReleased(Label2EventArgs args) {
            Label2EventHandler eventHandler = m_released;
            eventHandler?.Invoke(args);
        }

        internal void RaiseClicked(Label2EventArgs args) {
            Label2EventHandler eventHandler = m_clicked;
            eventHandler?.Invoke(args);
        }

        /// <summary>
        /// Reinterprets the handle without conversion. A zero handle gives a null pointer, which
        /// every caller checks.
        /// </summary>
        internal unsafe CTF3dActiveLabel* GetAsLabel() {
            void* ptr = (void*)Handle;
            return (CTF3dActiveLabel*)ptr;
        }

        /// <summary>
        /// Returns the same address viewed as the interop type used for document, update and unref
        /// calls.
        /// </summary>
        internal unsafe MetafileLabelInterop* GetAsExternal() {
            return (MetafileLabelInterop*)GetAsLabel();
        }

        /// <summary>
        /// Only the disposing path releases native state. With false, nothing happens.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0) {
            if (A_0) {
                ReleaseNative();
            }
        }

        public void Dispose() {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
        }
    }
}
