namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Вид представления сплайна на сегменте.
	/// </summary>
	public enum PiecewiseRepresentation
	{
		/// <summary>
		/// SplineCurve.Piecewise maps these members to native codes; their ordinals are not passed
		/// on.
		/// </summary>
		Bezier,
		Polynomial,
		Hermite,
		Taylor
	}
}
