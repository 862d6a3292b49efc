/*
 * Wraps the native stage that opens a tool-path section and carries the section's motion type. The
 * SectionType property translates between the native and managed StageSectionType enums in both
 * directions, member by member, so the two enums need not share numeric values. Reads use
 * getNative(false) and writes use getNative(true), each followed by GC.KeepAlive so the wrapper
 * outlives the use of the raw pointer.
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
	///<summary>Метка начала участка траектории с заданным типом движения</summary>
	public class SectionBeginStage : SectionStage
	{
		#region Static members

		#endregion

		#region  Construction

		unsafe internal SectionBeginStage(ToolPath path, SelroLia.Cam.Stage* stage)
			:
			base(path, stage)
		{
		}

		#endregion // Construction

		#region Properties

		/// <summary>Тип участка траектории</summary>
		/// <remarks>
		/// Прямолинейное движение: <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.Line" /><br />Линейная интерполяция: <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.GLine" /><br />Наклонная плоскость: <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.InclinedPlane" /><br />Наклонная плоскость с подходом: <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.InclinedPlaneWithApproach" /><br />Обработка с окружной подачей на уровне глубины <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.CircularFeedToDepth" /><br />Обработка с максимальной глубиной для одного слоя <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.DepthParametrizedByRadius" /><br />Выборка выступов с параметризацией глубины обработки <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.DepthParametrizedByMaterial" /><br />Обработка с узлами между сегментами <see cref="F:SelroLia.Model.Model3D.Cam.StageSectionType.SegmentSeparatingNodes" />
		/// </remarks>
		unsafe public StageSectionType SectionType
		{
			get
			{
				StageSectionType result;

				// Each of the eight known native values maps to the managed member of the same
				// name.
				switch (getNative(false)->SectionType)
				{

					
					case SelroLia.Cam.StageSectionType.Line:
						{result = StageSectionType.Line;}break;
					
					case SelroLia.Cam.StageSectionType.GLine:
						{result = StageSectionType.GLine;}break;
					
					case SelroLia.Cam.StageSectionType.InclinedPlane:
						{result = StageSectionType.InclinedPlane;}break;
					
					case SelroLia.Cam.StageSectionType.InclinedPlaneWithApproach:
						{result = StageSectionType.InclinedPlaneWithApproach;}break;
					
					case SelroLia.Cam.StageSectionType.CircularFeedToDepth:
						{result = StageSectionType.CircularFeedToDepth;}break;
					
					case SelroLia.Cam.StageSectionType.DepthParametrizedByRadius:
						{result = StageSectionType.DepthParametrizedByRadius;}break;
					
					case SelroLia.Cam.StageSectionType.DepthParametrizedByMaterial:
						{result = StageSectionType.DepthParametrizedByMaterial;}break;
					
					case SelroLia.Cam.StageSectionType.SegmentSeparatingNodes:
						{result = StageSectionType.SegmentSeparatingNodes;}break;
					// Any native value outside the eight listed cases is reported as Line instead
					// of throwing, so callers cannot tell it apart from a real Line section.
					default:
					result = StageSectionType.Line;break;
				}

				// Placed after the switch so the wrapper stays alive until the native field has
				// been read.
				GC.KeepAlive(this);

				return result;
			}
			set
			{
				// The writable native pointer is fetched before the value is translated; the
				// translation itself touches no native state.
				SelroLia.Cam.SectionBeginStage* stage = getNative(true);
				SelroLia.Cam.StageSectionType sectionType;

				// Mirrors the getter's table, from managed to native.
				switch (value)
				{
					case StageSectionType.Line:
						{sectionType = SelroLia.Cam.StageSectionType.Line;}break;

					case StageSectionType.GLine:
						{sectionType = SelroLia.Cam.StageSectionType.GLine;}break;

					case StageSectionType.InclinedPlane:
						{sectionType = SelroLia.Cam.StageSectionType.InclinedPlane;}break;

					case StageSectionType.InclinedPlaneWithApproach:
						{sectionType = SelroLia.Cam.StageSectionType.InclinedPlaneWithApproach;}break;

					case StageSectionType.CircularFeedToDepth:
						{sectionType = SelroLia.Cam.StageSectionType.CircularFeedToDepth;}break;

					case StageSectionType.DepthParametrizedByRadius:
						{sectionType = SelroLia.Cam.StageSectionType.DepthParametrizedByRadius;}break;

					case StageSectionType.DepthParametrizedByMaterial:
						{sectionType = SelroLia.Cam.StageSectionType.DepthParametrizedByMaterial;}break;

					case StageSectionType.SegmentSeparatingNodes:
						{sectionType = SelroLia.Cam.StageSectionType.SegmentSeparatingNodes;}break;
					// A managed value outside the defined members, such as (StageSectionType)99
					// produced by a cast, is written as Line rather than rejected, so a later read
					// returns Line.
					default:
					sectionType = SelroLia.Cam.StageSectionType.Line;break;
				}

				// Only this assignment changes the native stage; every path of the switch assigns
				// sectionType, so the write always happens.
				stage->SectionType = sectionType;

				GC.KeepAlive(this);
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Unchecked downcast of the base pointer; it is correct only when the native stage is a
		/// section-begin stage.
		/// </summary>
		private unsafe SelroLia.Cam.SectionBeginStage* getNative(bool forSet = false)
		{
			return (SelroLia.Cam.SectionBeginStage*)base.getNative(forSet);
		}

		#endregion // Methods
	} // SectionBeginStage

} // SelroLia.Model.Model3D.Cam
