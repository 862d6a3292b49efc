using System;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Units;

namespace SelroLia.Model.Model3D {
    public partial class UserStudyResult {
        internal System.IntPtr resultHandle;
        internal Unit unit;
        public Unit Unit { get { return unit; } }
        public void Fill(ulong indexOffset, float[] values) {
            Fill(resultHandle, indexOffset, values);
        }
        public void Fill(UserStudyGeometry geometry, ulong indexOffset, float[] values) {
            Fill(resultHandle, geometry, indexOffset, values);
        }
        internal UserStudyResult(System.IntPtr result) {
            resultHandle = result;
        }
    }
}
