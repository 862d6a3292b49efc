/*
 * Wraps a native operation handle. FromHandle stores it unchanged, and GetAsOper reinterprets it
 * as an operation pointer with no null check, so a zero handle yields a null pointer.
 */
using System;

namespace SelroLia.Model.Model3D.Visual {
    public partial class SolidOperRepresentation : ObjectRepresentation {
        private IntPtr m_node;

        private protected SolidOperRepresentation(IntPtr handle) {
            m_node = handle;
        }

        public static SolidOperRepresentation FromHandle(IntPtr handle) {
            return new SolidOperRepresentation(handle);
        }

        private protected IntPtr Node {
            get {
                return m_node;
            }
        }

        internal unsafe CTF3dOper* GetAsOper() {
            return (CTF3dOper*)m_node.ToPointer();
        }
    }
}
