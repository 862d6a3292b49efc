/*
 * Enumeration named MCSType in the Cam namespace; it declares no values.
 */
namespace SelroLia.Model.Model3D.Cam
{
	public enum MCSType
	{
	}
}
