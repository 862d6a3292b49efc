/*
 * Wraps a native node handle as a body representation. FromHandle is the only path shown that
 * stores a handle, because the public constructor ignores its arguments and leaves m_node at zero.
 */
using System;

namespace SelroLia.Model.Model3D.Visual {
    public class BodyRepresentation {
        private protected IntPtr m_node;

        private protected BodyRepresentation(IntPtr handle) {
            m_node = handle;
        }

        public BodyRepresentation(SolidOperRepresentation owner, Geometry.ModelBody body, Geometry.AffineTransformation transf)
        {
        }

        public Geometry.ModelBody Body {
            get {
                return null;
            }
        }

        public Geometry.AffineTransformation Transformation {
            get {
                return null;
            }
        }

        public static BodyRepresentation FromHandle(IntPtr handle) {
            return new BodyRepresentation(handle);
        }
    }
}
