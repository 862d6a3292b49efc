/*
 * Creates and destroys the native variables window behind VariablesControl3D, and keeps its
 * pointer in m_pWnd.
 */
using System;

namespace SelroLia {
    public partial class VariablesControl3D {
        private Model.Model3D.Fragment3D m_pFragment;

        private unsafe void CreateView() {
            // Without a fragment no window is created, and m_pWnd keeps the value it had.
            if (m_pFragment != null) {
                m_pWnd = new IntPtr(Module1.VariablesWndProxy_Create(m_pFragment.FragOperGet, Handle));
            }
        }

        private unsafe void DeleteView() {
            VariablesWndProxy* variablesWndProxy = (VariablesWndProxy*)m_pWnd.ToPointer();
            if (variablesWndProxy != null) {
                Module1.VariablesWndProxy_Destroy(variablesWndProxy);
                m_pWnd = IntPtr.Zero;
            }
        }
    }
}
