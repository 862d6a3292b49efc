namespace SelroLia.Model.Model3D.Beam
{
	/// <summary>
	/// Тип секущей плоскости детали по профилю.
	/// </summary>
	public enum CuttingPlaneType
	{
	}
}
