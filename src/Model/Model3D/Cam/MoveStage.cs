#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Базовый класс для этапов перемещения инструмента</summary>
	public class MoveStage : Stage
	{
		#region  Construction

		/// <summary>
		/// Adds nothing of its own. It gives tool-movement stages a common base type.
		/// </summary>
		unsafe internal MoveStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction
	} // MoveStage

} // SelroLia.Model.Model3D.Cam
