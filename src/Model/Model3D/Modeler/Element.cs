/*
 * Declares an empty public class Element with no members.
 */
namespace SelroLia.Model.Model3D.Modeler
{
	public class Element
	{
	}
}
