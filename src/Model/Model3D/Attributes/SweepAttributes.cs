namespace SelroLia.Model.Model3D.Attributes
{
	/// <summary>
	/// Тип построения тонкостенного тела операции.
	/// </summary>
	public enum Thickness
	{
		/// <summary>
		/// Members take values 0 to 5 in this order, so reordering them changes any value that is
		/// stored or passed as an integer.
		/// </summary>
		Side,
		Outward,
		Inward,
		Symmetrical,
		DoubleSided,
		Wall
	}

	/// <summary>
	/// Способ заполнения зазоров.
	/// </summary>
	public enum GapFill
	{
		Round,
		Linear,
		Natural
	}

	/// <summary>
	/// Способ сопряжения граней.
	/// </summary>
	public enum Fitting
	{
		Border,
		Blend,
		Chamfer
	}
}
