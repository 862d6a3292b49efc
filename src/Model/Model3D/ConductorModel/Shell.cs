/*
 * Shell of a conductor set, keeping only a reference to its owning set.
 */
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class Shell
    {
        private ConductorSet _owner;

        internal Shell(ConductorSet owner)
        {
            _owner = owner;
        }
    }
}
