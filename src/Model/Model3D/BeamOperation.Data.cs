/*
 * Cutting planes and profile variables of a beam operation each keep a reference to their owning
 * operation.
 */
using SelroLia.Model.Model3D.Beam;

namespace SelroLia.Model.Model3D
{
	public partial class BeamOperation
	{
		public partial class CuttingPlane
		{
			private BeamOperation _owner;
			private CuttingPlaneType _type;
		}

		public partial class ProfileVariables
		{
			private BeamOperation _owner;
		}
	}
}
