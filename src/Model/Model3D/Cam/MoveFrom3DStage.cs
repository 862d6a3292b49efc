/*
 * Managed wrapper for a native tool-move stage defined by a 3D point; it adds no members of its
 * own beyond a typed view of the native stage.
 */
using SelroLia.Model.Model3D.CollisionDetection;
using SelroLia.Model.Units.Angle;
using SelroLia.Model.Units.Length;
using SelroLia.Model.Units.Time;
using SelroLia.Model.Units.Velocity;
using SelroLia.Model.Units.VolumetricVelocity;
using SelroLia.Model.Units.VolumetricSpeed;
using SelroLia.Types;
using SelroLia.Model.Model3D.Cam;
using SelroLia.Model.Units;
using tftypes = SelroLia.Types;

#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Этап перемещения инструмента, заданный 3D-точкой</summary>
	public class MoveFrom3DStage : MoveStage
	{
		#region Static members

		#endregion

		#region  Construction

		unsafe internal MoveFrom3DStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction

		#region Methods

		/// <summary>
		/// Reinterprets the base pointer without any check, so it is meaningful only when the
		/// native stage is of this kind.
		/// </summary>
		private unsafe SelroLia.Cam.MoveFrom3DStage* getNative(bool forSet = false)
		{
			return (SelroLia.Cam.MoveFrom3DStage*)base.getNative(forSet);
		}

		#endregion // Methods
	} // MoveFrom3DStage

} // SelroLia.Model.Model3D.Cam
