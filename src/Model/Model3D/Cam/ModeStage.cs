#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Базовый класс для этапов изменения режима работы</summary>
	public class ModeStage : Stage
	{
		#region  Construction

		/// <summary>
		/// Adds nothing of its own. It gives mode-change stages a common base type.
		/// </summary>
		unsafe internal ModeStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction
	} // ModeStage

} // SelroLia.Model.Model3D.Cam
