using System;

namespace SelroLia.Model.Model3D.Visual {
    public partial class CurveRepresentation : SingleObjectRepresentation {
        public static CurveRepresentation FromHandle(IntPtr handle) {
            return new CurveRepresentation(handle);
        }
    }
}
