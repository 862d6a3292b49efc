using System;

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Класс с информацией о стратегии
	/// </summary>
	public sealed class StrategyInfo
	{
		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public Guid Uid => _uid;

		/// <summary>
		/// Наименование для интерфейса
		/// </summary>
		public string DisplayName => _displayName;

		/// <summary>
		/// Описание для интерфейса
		/// </summary>
		public string Description => _description;

		/// <summary>
		/// Путь к иконе для интерфейса
		/// </summary>
		public string IconPath => _iconPath;

		/// <summary>
		/// The properties expose these fields without setters, so callers can read them but cannot
		/// change them.
		/// </summary>
		Guid _uid;
		string _displayName;
		string _description;
		string _iconPath;
	}
}
