namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Класс, описывающий поверхность.
	/// </summary>
	public class Surface : BaseSurface
	{
		/// <summary>
		/// Инициализирует Surface.
		/// </summary>
		/// <param name="surface">Указатель на поверхность Parasolid.</param>
		/// <param name="canCopy">True,если нужно скопировать приложенную поверхность Parasolid.</param>
		public Surface(int surface, bool canCopy) : base(surface, canCopy)
		{
		}

		/// <summary>
		/// Инициализирует Surface.
		/// </summary>
		public Surface() : base()
		{
		}
	}
}
