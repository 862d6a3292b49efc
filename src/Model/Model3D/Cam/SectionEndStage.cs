/*
 * Wraps the native stage marking the end of a section opened by a SectionBeginStage; unlike the
 * begin marker it exposes no data, only a typed view of its native stage.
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
	///<summary>Метка конца участка траектории, начатого меткой <see cref="T:SelroLia.Model.Model3D.Cam.SectionBeginStage" /></summary>
	public class SectionEndStage : SectionStage
	{
		#region Static members

		#endregion

		#region  Construction

		unsafe internal SectionEndStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction

		#region Methods

		/// <summary>
		/// Casts the base stage pointer without checking, so it holds only if the native object is
		/// a section-end stage.
		/// </summary>
		private unsafe SelroLia.Cam.SectionEndStage* getNative(bool forSet = false)
		{
			return (SelroLia.Cam.SectionEndStage*)base.getNative(forSet);
		}

		#endregion // Methods
	} // SectionEndStage

} // SelroLia.Model.Model3D.Cam
