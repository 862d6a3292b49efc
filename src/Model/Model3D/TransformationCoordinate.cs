/*
 * Selects the X, Y or Z coordinate of a transformation, valued 0 to 2.
 */
namespace SelroLia.Model.Model3D
{
	public enum TransformationCoordinate
	{
		X,
		Y,
		Z
	}
}
