/*
 * Wraps a native node handle as a curve representation and hands it to the
 * SingleObjectRepresentation base, which uses it for owner and tree lookups.
 */
using System;

namespace SelroLia.Model.Model3D.Visual {
    public partial class CurveRepresentation : SingleObjectRepresentation {
        private protected CurveRepresentation(IntPtr handle) : base(handle) {
        }

        public static CurveRepresentation FromHandle(IntPtr handle) {
            return new CurveRepresentation(handle);
        }
    }
}
