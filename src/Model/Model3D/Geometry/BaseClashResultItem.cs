/*
 * Wraps one clash type, set by the internal constructor and exposed read-only through Type.
 */
namespace SelroLia.Model.Model3D.Geometry
{
	public class BaseClashResultItem
	{
		internal BaseBody.TypeOfClash type;

		public BaseBody.TypeOfClash Type => type;

		internal BaseClashResultItem(BaseBody.TypeOfClash _type)
		{
			type = _type;
		}
	}
}
