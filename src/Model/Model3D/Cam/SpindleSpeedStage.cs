/*
 * Wraps a native stage that changes spindle mode: rotation speed read or written in a
 * caller-chosen unit, and rotation direction. Getters pass false and setters pass true to
 * getNative, and each call ends with GC.KeepAlive so the wrapper is not collected while its native
 * pointer is in use.
 */
using System;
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
	///<summary>Этап изменения режима работы шпинделя</summary>
	public class SpindleSpeedStage : ModeStage
	{
		#region Static members

		#endregion

		#region  Construction

		unsafe internal SpindleSpeedStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction

		#region Methods

		/// <summary>
		/// Получить частоту вращения
		/// </summary>
		unsafe public double GetSpindleSpeedAs(SelroLia.Model.Units.Unit unit)
		{
			// The speed is converted to the given unit by native code, which receives only the
			// unit's native object pointer.
			double result = getNative(false)->GetSpindleSpeedAs((global::tftypes.Unit*)unit.GetNativeObj());

			GC.KeepAlive(this);

			return result;
		}

		/// <summary>
		/// Установить частоту вращения
		/// </summary>
		unsafe public void SetSpindleSpeedAs(double speed, SelroLia.Model.Units.Unit unit)
		{
			getNative(true)->SetSpindleSpeedAs(speed, (global::tftypes.Unit*)unit.GetNativeObj());

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Направление вращения шпинделя
		/// </summary>
		unsafe public SpindleDirection GetSpindleDirection()
		{
			// Only CounterClockwise is tested; every other native value reads as Clockwise.
			SpindleDirection result = getNative(false)->GetSpindleDirection() == SelroLia.Cam.SpindleDirection.CounterClockwise ? SpindleDirection.CounterClockwise : SpindleDirection.Clockwise;

			GC.KeepAlive(this);

			return result;
		}

		/// <summary>
		/// Установить направление вращения шпинделя
		/// </summary>
		unsafe public void SetSpindleDirection(SpindleDirection direction)
		{
			// Likewise, any managed value other than CounterClockwise, including an undefined cast
			// value, is stored as Clockwise.
			getNative(true)->SetSpindleDirection(direction == SpindleDirection.CounterClockwise ? SelroLia.Cam.SpindleDirection.CounterClockwise : SelroLia.Cam.SpindleDirection.Clockwise);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Unchecked cast, valid only when the native stage is a spindle-speed stage.
		/// </summary>
		private unsafe SelroLia.Cam.SpindleSpeedStage* getNative(bool forSet = false)
		{
			return (SelroLia.Cam.SpindleSpeedStage*)base.getNative(forSet);
		}

		#endregion // Methods
	} // SpindleSpeedStage

} // SelroLia.Model.Model3D.Cam
