/*
 * Common managed base for the section boundary markers, deriving directly from Stage rather than
 * from a move stage and adding no members beyond a private typed pointer accessor.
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
	///<summary>Базовый класс для фиктивных этапов - границ участков траектории</summary>
	public class SectionStage : Stage
	{
		#region Static members

		#endregion

		#region  Construction

		unsafe internal SectionStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction

		#region Methods

		/// <summary>
		/// Private, so subclasses calling base.getNative reach Stage's accessor and cast to their
		/// own native types instead.
		/// </summary>
		private unsafe SelroLia.Cam.SectionStage* getNative(bool forSet = false)
		{
			return (SelroLia.Cam.SectionStage*)base.getNative(forSet);
		}

		#endregion // Methods
	} // SectionStage

} // SelroLia.Model.Model3D.Cam
