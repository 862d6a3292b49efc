/*
 * Identifies one cable of a conductor set by its owner and index; both are fixed at construction
 * and exposed read-only.
 */
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class Cable
    {
        private ConductorSetBase _owner;
        private int _index;

        public ConductorSetBase Owner
        {
            get
            {
                return _owner;
            }
        }
        public int Index
        {
            get
            {
                return _index;
            }
        }

        internal Cable(ConductorSetBase owner, int index)
        {
            _owner = owner;
            _index = index;
        }
    }
}
