/*
 * Owns a native geometry-fix pointer and frees it through the standard Dispose pattern, with
 * finalization suppressed after an explicit Dispose.
 */
using System;
using SelroLia;
using SelroLia.DataModel;
using SelroLia.GeomFixes;
using SelroLia.Model;
using SelroLia.Model.Drawing;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Visual;
using SelroLia.UI;

namespace SelroLia.Model.Model3D.Visual.Manipulators {
    public abstract partial class GeometryModification : System.IDisposable {
        internal unsafe SelroLia.GeomFixes.GeomFix* m_pFix;
        public GeometryModification() {}
        internal static unsafe GeometryModification CreateCopy(SelroLia.GeomFixes.GeomFix* pFix) {
            return null;
        }
        /// <summary>
        /// The field is cleared before the fix is destroyed, so a second Dispose finds null and
        /// does nothing. Dispose(false) never releases the fix.
        /// </summary>
        private unsafe void ReleaseFix() {
            SelroLia.GeomFixes.GeomFix* pFix = m_pFix;
            if (pFix != null) {
                m_pFix = null;
                global::Module1.DestroyGeomFix(pFix);
            }
        }
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                ReleaseFix();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
