namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Пространственный сплайн NURBS.
	/// </summary>
	public interface BaseSplineCurve
	{
	}
}
