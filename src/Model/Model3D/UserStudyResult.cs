/*
 * Fills a native user-study result with float values starting at an index offset, optionally tied
 * to a given geometry. The instance overloads pass the stored handle to the static ones, and every
 * overload ends in the single native fill call.
 */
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
        internal static void Fill(System.IntPtr result, ulong indexOffset, float[] values) {
            Fill(result, null, indexOffset, values);
        }
        /// <summary>
        /// The fixed statement pins the array while native code reads it. A null array pins a null
        /// pointer and sends a count of 0, and a null geometry sends a null geometry pointer.
        /// </summary>
        internal static unsafe void Fill(System.IntPtr result, UserStudyGeometry geometry, ulong indexOffset, float[] values) {
            fixed (float* data = values) {
                Module1.FillUserStudyResult(result.ToPointer(), geometry != null ? geometry.geometryHandle.ToPointer() : null, indexOffset, data, values != null ? (ulong)values.Length : 0ul);
            }
        }
    }
}
