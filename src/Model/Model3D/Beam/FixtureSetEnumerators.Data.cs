/*
 * Enumerator state over a ConnectedOperands collection: the collection and a current index.
 */
using static SelroLia.Model.Model3D.Beam.FixtureSet;

namespace SelroLia.Model.Model3D.Beam
{
    internal partial class ConnectedOperandsEnumerator
    {
        private ConnectedOperands _operands;
        private int _index;
    }
}
