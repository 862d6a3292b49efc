using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Параметры создания ссылки на 3D-объект
	/// </summary>
	public class CreateReferenceOptions
	{
		/// <summary>
		/// Документ, в котором будет создана ссылка
		/// </summary>
		public Document TargetDocument { get; set; }
	}
}
