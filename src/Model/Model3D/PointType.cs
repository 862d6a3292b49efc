namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Тип точки на контуре.
	/// </summary>
	public enum PointType
	{
		/// <summary>
		/// Values run from 0 to 3 in declaration order, so reordering changes them.
		/// </summary>
		PointNode,
		PointVertex,
		PointEdge,
		PointAutomaticXYZ
	}
}
