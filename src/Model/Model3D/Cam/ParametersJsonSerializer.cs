using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Serialization settings default to handling variables, with metadata, unit indices and
	/// measures off and no document set.
	/// </summary>
	public sealed class ParametersJsonSerializer
	{
		/// <summary>
		/// Private constructor, so no instances can be created from outside this class.
		/// </summary>
		private ParametersJsonSerializer()
		{
		}

		#region Options

		/// <summary>
		/// Установки сериализации\десериализации
		/// </summary>
		public sealed class Options
		{
			/// <summary>
			/// Установить/прочитать необходимость в переменных
			/// </summary>
			public bool HandleVariables { get; set; } = true;
			/// <summary>
			/// Нужно сериализовать\десериализовать метаданные параметра
			/// </summary>
			public bool HandleMetaData { get; set; } = false;
			/// <summary>
			/// Записывать или читать singleUnit параметр по индексу
			/// </summary>
			public bool UseUnitIndex { get; set; } = false;
			/// <summary>
			/// Необходимо сохранить обмеры параметров
			/// </summary>
			public bool SaveMeasures { get; set; } = false;
			/// <summary>
			/// Документ - контекст вычисления параметров для обмеров
			/// </summary>
			public Document Document { get; set; } = null;
		}

		#endregion
	}
}
