/*
 * Wraps a native helical material-removal stage of a tool path, exposing its radius in a
 * caller-chosen unit and its number of helix turns. Every accessor fetches the native pointer
 * through getNative, passing false for reads and true for writes, then calls GC.KeepAlive so the
 * wrapper stays reachable until the native call has finished.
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
	///<summary>Этап снятия обрабатываемого материала по винтовой линии</summary>
	public class HelixStage : MoveStage
	{
		#region Static members

		#endregion

		#region  Construction

		unsafe internal HelixStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction

		#region Properties

		/// <summary>
		/// Получить радиус
		/// </summary>
		unsafe public double GetRadiusAs(SelroLia.Model.Units.Unit unit)
		{
			// Conversion to the requested unit happens in native code; the managed Unit only
			// supplies its native object pointer.
			double result = getNative(false)->GetRadiusAs((global::tftypes.Unit*)unit.GetNativeObj());

			GC.KeepAlive(this);

			return result;
		}

		/// <summary>
		/// Установить радиус
		/// </summary>
		unsafe public void SetRadiusAs(double radius, SelroLia.Model.Units.Unit unit)
		{
			getNative(true)->SetRadiusAs(radius, (global::tftypes.Unit*)unit.GetNativeObj());

			GC.KeepAlive(this);
		}

		/// <summary>Количество оборотов винтовой линии</summary>
		unsafe public int CyclesCount
		{
			get
			{
				int result = getNative(false)->CyclesCount;

				GC.KeepAlive(this);

				return result;
			}
			set
			{
				getNative(true)->CyclesCount = value;

				GC.KeepAlive(this);
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Unchecked cast of the base stage pointer; it is valid only when the wrapped native stage
		/// really is a helix stage.
		/// </summary>
		private unsafe SelroLia.Cam.HelixStage* getNative(bool forSet = false)
		{
			return (SelroLia.Cam.HelixStage*)base.getNative(forSet);
		}

		#endregion // Methods
	} // HelixStage

} // SelroLia.Model.Model3D.Cam
