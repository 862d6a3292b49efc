namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Прямоугольная область параметров.
	/// </summary>
	public class UVBox : BaseUVBox
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса UVBox.
		/// </summary>
		/// <param name="lowu">Нижняя граница параметра u.</param>
		/// <param name="lowv">Нижняя граница параметра v.</param>
		/// <param name="highu">Верхняя граница параметра u.</param>
		/// <param name="highv">Верхняя граница параметра v.</param>
		public UVBox(double lowu, double lowv, double highu, double highv)
			: base(lowu, lowv, highu, highv)
		{
		}

		/// <summary>
		/// Writes the first double at m_UVBox. It hides the base LowU, so a BaseUVBox reference
		/// never reaches this setter.
		/// </summary>
		public new unsafe double LowU { set => *(double*)m_UVBox = value; }
	}
}
