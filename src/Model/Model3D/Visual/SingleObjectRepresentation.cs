/*
 * Wraps a native scene node handle and resolves related objects from it. Owner asks native code
 * for the node's owning object and wraps the result. PermanentTree wraps the same handle as a
 * SceneNode. Both return null when the handle is zero.
 */
using System;

namespace SelroLia.Model.Model3D.Visual {
    public partial class SingleObjectRepresentation : ObjectRepresentation {
        private protected IntPtr m_node;

        /// <summary>
        /// ModelObject.FromHandle wraps the owner pointer, and the as cast yields null when that
        /// object is not an Object3D.
        /// </summary>
        public override unsafe Object3D Owner {
            get {
                if (m_node.ToPointer() != null) {
                    IntPtr intPtr = new IntPtr((void*)Module1.GetNodeOwner(GetAsNode()));
                    return ModelObject.FromHandle(intPtr) as Object3D;
                }
                return null;
            }
        }

        private protected SingleObjectRepresentation(IntPtr handle) {
            m_node = handle;
        }

        public static SingleObjectRepresentation FromHandle(IntPtr handle) {
            return new SingleObjectRepresentation(handle);
        }

        /// <summary>
        /// The returned SceneNode is built from this same m_node, so both wrappers refer to one
        /// native node.
        /// </summary>
        public virtual unsafe SceneNode PermanentTree {
            get {
                if (m_node.ToPointer() != null) {
                    return SceneNode.FromHandle(m_node);
                }
                return null;
            }
        }

        private protected IntPtr Node {
            get {
                return m_node;
            }
        }

        /// <summary>
        /// Reinterprets m_node without a null check. A zero handle yields a null pointer.
        /// </summary>
        internal unsafe CTF3dNode* GetAsNode() {
            return (CTF3dNode*)m_node.ToPointer();
        }
    }
}
