/*
 * Wraps a native geometry handle together with vertex and cell offsets. Both offsets start at
 * ulong.MaxValue, which marks them as not yet set. HaveValidOffset checks only the vertex offset,
 * and the internal setters assign the real offsets.
 */
using System;
using SelroLia;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D {
    public class UserStudyGeometry {
        internal System.IntPtr geometryHandle;
        private ulong vertexOffset;
        private ulong cellOffset;
        public bool HaveValidOffset { get { return vertexOffset != InvalidOffset; } }
        public ulong VertexOffset { get { return vertexOffset; } internal set { vertexOffset = value; } }
        public ulong CellOffset { get { return cellOffset; } internal set { cellOffset = value; } }
        internal UserStudyGeometry(System.IntPtr geometry) {
            geometryHandle = geometry;
            vertexOffset = InvalidOffset;
            cellOffset = InvalidOffset;
        }
        private static ulong InvalidOffset { get { return ulong.MaxValue; } }
    }
}
