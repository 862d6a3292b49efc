/*
 * Identifies one segment of a conductor set by its owner and index; both are fixed at construction
 * and exposed as read-only properties.
 */
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class Segment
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

        internal Segment(ConductorSetBase owner, int index)
        {
            _owner = owner;
            _index = index;
        }
    }
}
