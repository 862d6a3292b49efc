/*
 * A struct with no members, so every instance is its default value.
 */
namespace SelroLia.Model.Model3D
{
	
	public struct ViewFrustum
	{
	}
}
