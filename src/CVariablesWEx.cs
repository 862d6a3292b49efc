/*
 * Hosts a native window inside a Windows Forms control and ties its lifetime to the Fragment
 * property. Setting Fragment deletes the current view and creates one for the new fragment.
 * Resizing moves the native window to fill the client area, and disposing releases the view before
 * the base control is disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SelroLia {
    public partial class VariablesControl3D : System.Windows.Forms.Control {
        private IntPtr m_pWnd;

        private void ReleaseView() {
            DeleteView();
        }

        public Model.Model3D.Fragment3D Fragment {
            get {
                return m_pFragment;
            }
            // The old view is deleted before the field changes, so teardown runs while the
            // previous fragment is still stored.
            set {
                DeleteView();
                m_pFragment = value;
                CreateView();
            }
        }

        public string ProductName {
            get {
                return "T-FLEX Variables Control";
            }
        }

        public string ProductVersion {
            get {
                return "18" + "." + "0";
            }
        }

        /// <summary>
        /// With no native window (m_pWnd zero), only the repaint request is issued.
        /// </summary>
        protected override unsafe void OnResize(EventArgs e) {
            VariablesWndProxy* variablesWndProxy = (VariablesWndProxy*)m_pWnd.ToPointer();
            if (variablesWndProxy != null) {
                Module1.MoveWindow((CWnd*)variablesWndProxy, base.ClientRectangle.Left, base.ClientRectangle.Top, base.ClientRectangle.Width, base.ClientRectangle.Height, 1);
            }
            Invalidate();
        }

        /// <summary>
        /// When disposing is true, base.Dispose runs in the finally block, so the control is still
        /// disposed if releasing the view throws. The false path leaves the native view alone.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    ReleaseView();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
