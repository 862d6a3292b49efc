#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Тип участка траектории</summary>
	public enum StageSectionType
	{
		///<summary>Прямолинейное движение</summary>
		Line,
		///<summary>Линейная интерполяция</summary>
		GLine,
		///<summary>Наклонная плоскость</summary>
		InclinedPlane,
		///<summary>Наклонная плоскость с подходом</summary>
		InclinedPlaneWithApproach,
		///<summary>Обработка с окружной подачей на уровне глубины</summary>
		CircularFeedToDepth,
		///<summary>Обработка с максимальной глубиной для одного слоя</summary>
		DepthParametrizedByRadius,
		///<summary>Выборка выступов с параметризацией глубины обработки</summary>
		DepthParametrizedByMaterial,
		///<summary>Обработка с узлами между сегментами</summary>
		SegmentSeparatingNodes
	}

} // SelroLia.Model.Model3D.Cam
