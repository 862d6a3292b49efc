/*
 * Holds one GeometryModification and disposes it when the ScopedHandle is disposed, for use in a
 * using block. GetHandle returns the wrapped object while the ScopedHandle keeps ownership of it.
 */
using System;
using SelroLia.Model.Model3D.Visual.Manipulators;

namespace msclr
{
    internal class ScopedHandle : System.IDisposable
    {
        // the contained handle
        GeometryModification m_handle;

        // constructs the handle
        public ScopedHandle(GeometryModification _ptr) { m_handle = _ptr; }

        // gets the contained handle
        public GeometryModification GetHandle()
        {
            return m_handle;
        }

        // releases the handle
        void ReleaseHandle()
        {
            // A null handle is allowed and skipped. The field is not cleared afterwards, so each
            // Dispose call reaches the same object.
            if (m_handle != null)
            {
                ((IDisposable)m_handle).Dispose();
            }
            GC.KeepAlive(this);
        }

        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    };

}
