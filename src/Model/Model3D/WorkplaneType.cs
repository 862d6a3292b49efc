namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Тип рабочей плоскости.
	/// </summary>
	public enum WorkplaneType
	{
		/// <summary>
		/// Рабочая плоскость в 3D модели.
		/// </summary>
		Plane3D
	}
}
