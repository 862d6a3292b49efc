/*
 * Declares a byte-backed enumeration with no named values.
 */
namespace SelroLia.Model.Model3D
{
	public enum MateType : byte
	{
	}
}
