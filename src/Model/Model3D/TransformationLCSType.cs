/*
 * Coordinate system kinds for a transformation; Undefined is 0 and so is the default value.
 */
namespace SelroLia.Model.Model3D
{
	public enum TransformationLCSType
	{
		Undefined,
		Global,
		CenterOfBoundBox,
		Fragment
	}
}
