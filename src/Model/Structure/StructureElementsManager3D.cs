using System.Diagnostics.CodeAnalysis;

using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Configuration;

namespace SelroLia.Model.Structure
{
	/// <summary>
	/// Объект, управляющий проявлением элементов структуры в трёхмерной модели
	/// </summary>
	public class StructureElementsManager3D
	{
		/// <summary>
		/// Конструктор
		/// </summary>
        public StructureElementsManager3D() : base()
        {
        }
    }
}
