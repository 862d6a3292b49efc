/*
 * Shield of a conductor set, identified by its owning set and its index.
 */
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class Shield
    {
        private ConductorSetBase _owner;
        private int _index;

        internal Shield(ConductorSetBase owner, int index)
        {
            _owner = owner;
            _index = index;
        }
    }
}
