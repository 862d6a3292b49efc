using SelroLia.Configuration;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Visual.Manipulators;

using _Interop = SelroLia.Model.Model3D.Interop;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Расширение указывающей выноски
	/// </summary>
	public class LeaderNoteExtension3D
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		public LeaderNoteExtension3D() : base()
		{
		}
	}
}
