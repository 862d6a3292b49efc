namespace SelroLia.Model.Model3D
{
	/// <summary>Тип сегмента тела трубопровода</summary>
	public enum PipeSegmentType
	{
		/// <summary>
		/// Linear is 0 and Circular is 1, following declaration order.
		/// </summary>
		Linear,
		Circular
	}
}
