/*
 * Wraps a native stage that changes the tool axis orientation; it derives directly from Stage and
 * exposes no members of its own beyond a typed native accessor.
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
	///<summary>Этап изменения ориентации оси инструмента</summary>
	public class ToolAxisStage : Stage
	{
		#region Static members

		#endregion

		#region  Construction

		unsafe internal ToolAxisStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction

		#region Methods

		/// <summary>
		/// The cast is unchecked and relies on the native stage being a tool-axis stage.
		/// </summary>
		private unsafe SelroLia.Cam.ToolAxisStage* getNative(bool forSet = false)
		{
			return (SelroLia.Cam.ToolAxisStage*)base.getNative(forSet);
		}

		#endregion // Methods
	} // ToolAxisStage

} // SelroLia.Model.Model3D.Cam
