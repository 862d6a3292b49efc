/*
 * Wraps an unmanaged IGeomParam pointer used for geometric modification and frees it on disposal.
 * Subclasses pass the pointer to the protected constructor. Dispose() calls Dispose(true), which
 * hands the pointer to Module1.DestroyGeomParam.
 */
using System;
using SelroLia.GeomFixes;

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    /// <summary>
    /// Base class for geometries used for the geometric modification.
    /// </summary>
    public abstract partial class Geometry : IDisposable, ICloneable
    {
        /// <summary>
        /// Owned native pointer, set to null once released so that any later release does nothing.
        /// </summary>
        internal unsafe IGeomParam* m_pGeom;

        /// <summary>
        /// Clone geometry.
        /// </summary>
        /// <returns>Cloned geometry.</returns>
        public abstract object Clone();

        private protected unsafe Geometry(IGeomParam* pGeom)
        {
            m_pGeom = pGeom;
        }

        private unsafe void ReleaseResources()
        {
            IGeomParam* pGeom = m_pGeom;
            if (pGeom != null)
            {
                // The field is cleared before the destroy call, so a repeated Dispose finds null
                // and skips it.
                m_pGeom = null;
                Module1.DestroyGeomParam(pGeom);
            }
        }

        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // Only the disposing path frees the pointer; Dispose(false) leaves it untouched.
            if (A_0)
            {
                ReleaseResources();
            }
        }

        /// <summary>
        /// Release all resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps this object reachable until disposal has finished.
            GC.KeepAlive(this);
        }
    };

}
