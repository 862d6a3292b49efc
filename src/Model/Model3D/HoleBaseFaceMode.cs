/*
 * Declares three named modes, Default, Nearest and First, with no behaviour attached.
 */
namespace SelroLia.Model.Model3D
{
	public enum HoleBaseFaceMode
	{
		Default,
		Nearest,
		First
	}
}
