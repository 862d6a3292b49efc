/*
 * Abstract base for visual representations. By default it reports index 0 and no owner.
 * SingleObjectRepresentation overrides Owner to resolve the owner from native data.
 */
namespace SelroLia.Model.Model3D.Visual {
    public abstract partial class ObjectRepresentation {
        public virtual int Index {
            get {
                return 0;
            }
        }

        public virtual Object3D Owner {
            get {
                return null;
            }
        }

        public ObjectRepresentation() {
        }
    }
}
