using System.Collections.Generic;
using SelroLia.Model.Data;
using SelroLia.Model.Model3D.Cam;
using tftypes = SelroLia.Types;

#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Gives typed access to the CAM objects of one document. Each getter below pairs an element
	/// type with the ObjectType of the same name, and any new getter should keep that pairing.
	/// </summary>
	public class CamDocumentManager
	{
		#region Construction

		/// <summary>
		/// Internal, so only code in this assembly creates a manager. The document is not checked
		/// for null here.
		/// </summary>
		internal CamDocumentManager(Document document)
		{
			_doc = document;
		}

		#endregion // Construction

		/// <summary>
		/// Assigned only in the constructor, so a manager stays bound to the document it was
		/// created for.
		/// </summary>
		private Document _doc;

		/// <returns>Массив типа ICollection(Of MachiningProject).</returns>
		///<summary>
		/// Возвращает все объекты "Проект обработки" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.MachiningProject> GetMachiningProjects()
		{
			// Every call builds a new collection over the document, and nothing is cached in this
			// class. The same pattern repeats in all getters below.
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.MachiningProject>(_doc, SelroLia.Model.ObjectType.MachiningProject, false);
		}

		/// <returns>Массив типа ICollection(Of MachiningGroup).</returns>
		///<summary>
		/// Возвращает все объекты "Групповая обработка" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.MachiningGroup> GetMachiningGroups()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.MachiningGroup>(_doc, SelroLia.Model.ObjectType.MachiningGroup, false);
		}

		/// <returns>Массив типа ICollection(Of Machining).</returns>
		///<summary>
		/// Возвращает все объекты "Обработка" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.Machining> GetMachinings()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.Machining>(_doc, SelroLia.Model.ObjectType.Machining, false);
		}

		/// <returns>Массив типа ICollection(Of Tool).</returns>
		///<summary>
		/// Возвращает все объекты "Инструмент" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.Tool> GetTools()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.Tool>(_doc, SelroLia.Model.ObjectType.Tool, false);
		}

		/// <returns>Массив типа ICollection(Of ToolPath).</returns>
		///<summary>
		/// Возвращает все объекты "Траектория инструмента" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.ToolPath> GetToolPaths()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.ToolPath>(_doc, SelroLia.Model.ObjectType.ToolPath, false);
		}

		/// <returns>Массив типа ICollection(Of Part).</returns>
		///<summary>
		/// Возвращает все объекты "Деталь" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.Part> GetParts()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.Part>(_doc, SelroLia.Model.ObjectType.Part, false);
		}

		/// <returns>Массив типа ICollection(Of Stock).</returns>
		///<summary>
		/// Возвращает все объекты "Заготовка" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.Stock> GetStocks()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.Stock>(_doc, SelroLia.Model.ObjectType.Stock, false);
		}

		/// <returns>Массив типа ICollection(Of Fixture).</returns>
		///<summary>
		/// Возвращает все объекты "Приспособление" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.Fixture> GetFixtures()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.Fixture>(_doc, SelroLia.Model.ObjectType.Fixture, false);
		}

		/// <returns>Массив типа ICollection(Of MCS).</returns>
		///<summary>
		/// Возвращает все объекты "СК станка" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.MCS> GetMCSystems()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.MCS>(_doc, SelroLia.Model.ObjectType.MCS, false);
		}

		/// <returns>Массив типа ICollection(Of SafetyZone).</returns>
		///<summary>
		/// Возвращает все объекты "Безопасная зона" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.SafetyZone> GetSafetyZones()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.SafetyZone>(_doc, SelroLia.Model.ObjectType.SafetyZone, false);
		}

		/// <returns>Массив типа ICollection(Of MovementZone).</returns>
		///<summary>
		/// Возвращает все объекты "Зона перемещения" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.MovementZone> GetMovementZones()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.MovementZone>(_doc, SelroLia.Model.ObjectType.MovementZone, false);
		}

		/// <returns>Массив типа ICollection(Of SharedGeometrySet).</returns>
		///<summary>
		/// Возвращает все объекты "Общая геометрия" данного документа
		///</summary>
		public System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Cam.SharedGeometrySet> GetSharedGeometrySets()
		{
			return new ModelObjectCollection<SelroLia.Model.Model3D.Cam.SharedGeometrySet>(_doc, SelroLia.Model.ObjectType.SharedGeometrySet, false);
		}
	}
}
