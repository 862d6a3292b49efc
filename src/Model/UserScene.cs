/*
 * Wraps a native user-scene object behind the managed ModelObject model and reports its group type
 * as USER_SCENE. Instances come only from the two Create factories, which either build a new scene
 * for a Document or wrap an existing native handle. The DocumentObjectsInclusion flag is stored
 * natively and reached through typed native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model {
    public partial class UserScene : ModelObject {
        public enum ViewType : byte {
            None = 0,
            Top = 1,
            Bottom = 2,
            Left = 3,
            Right = 4,
            Front = 5,
            Back = 6,
            Custom = 7,
            Camera = 8
        }

        private Model3D.FacetParameters _facetParams;

        public static UserScene Create(Document doc) {
            return new UserScene(doc);
        }

        /// <summary>
        /// Wrapping an existing handle passes false for fAddToContainer, unlike Create(Document).
        /// </summary>
        public static UserScene Create(IntPtr handle) {
            return new UserScene(handle);
        }

        public override ObjectType GroupType {
            get {
                return ObjectType.USER_SCENE;
            }
        }

        private UserScene(IntPtr Handle, [MarshalAs(UnmanagedType.U1)]bool fAddToContainer)
            : base(Handle, fAddToContainer) {
        }

        private UserScene(IntPtr Handle)
            : this(Handle, false) {
        }

        private UserScene(Document doc)
            : base(doc, ObjectType.USER_SCENE) {
            // Scenes built from a document start with inclusion on, while scenes wrapped from a
            // handle keep whatever value the native object already holds.
            DocumentObjectsInclusion = true;
        }

        public unsafe bool DocumentObjectsInclusion {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return Module1.GetUserSceneDocumentObjectsInclusion(repGet);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                Module1.SetUserSceneDocumentObjectsInclusion(repSet, value);
            }
        }

        /// <summary>
        /// Reads cast HandleForGet and writes cast HandleForSet, so the getter and setter may work
        /// on different handles.
        /// </summary>
        internal unsafe global::UserScene* repGet {
            get {
                return (global::UserScene*)HandleForGet.ToPointer();
            }
        }

        internal unsafe global::UserScene* repSet {
            get {
                return (global::UserScene*)HandleForSet.ToPointer();
            }
        }
    }
}
