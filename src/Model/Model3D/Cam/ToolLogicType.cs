#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Тип логики инструмента</summary>
	public enum ToolLogicType
	{
	}

} // SelroLia.Model.Model3D.Cam
