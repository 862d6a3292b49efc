/*
 * Wraps a native scene node handle; FromHandle builds a new wrapper on every call, with no
 * caching.
 */
using System;

namespace SelroLia.Model.Model3D.Visual {
    public class SceneNode {
        private protected IntPtr m_node;

        private protected SceneNode(IntPtr handle) {
            m_node = handle;
        }

        public static SceneNode FromHandle(IntPtr handle) {
            return new SceneNode(handle);
        }
    }
}
