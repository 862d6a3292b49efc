// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: global enums of the native kernel (operation status flags, parent reference types).

internal enum OPER_STATUS
{
	BOTTOM_FIT_BORDER,
	BOTTOM_FIT_NORMAL,
	OPERS_BACKWARD_TAPERED,
	OPERS_BY_BASE,
	OPERS_FORWARD_TAPER,
	OPERS_LENGTH_TO_NORMAL_STRUCT,
	OPERS_SYMMETRIC_SKETCH,
	OPERS_TAPER_TO_NORMAL_STRUCT,
	OPER_STATUS_ARRAYEDINTOFASSEMBLY,
	OPER_STATUS_CLOSED,
	OPER_STATUS_CLOSING,
	OPER_STATUS_CURVED,
	OPER_STATUS_FADING,
	OPER_STATUS_INVERS_TWIST,
	OPER_STATUS_ORIENTATION_IN_START,
	OPER_STATUS_ORIENTATION_PROFILE2AXIS,
	OPER_STATUS_ORTHOGONAL_PROFILE,
	OPER_STATUS_PARAMAPPROXIMATIONOFFACESIN3D,
	OPER_STATUS_REVERSE_PROFILE,
	OPER_STATUS_USEGRIDAPPROXIMATIONOFFACES,
	TOP_FIT_BORDER,
	TOP_FIT_NORMAL,
	eResultApproximShell,
	eResultNormal,
	eResultSolidShell,
	eUseProjection,
	spA,
	spB,
	spFiA,
	spFiB,
	spNByH,
	spNByS,
	spStA,
	spStB,
	spV
}

internal enum ParentType
{
	Face,
	Faces,
	FirstProjectionNode,
	FirstProjectionWorkSurface,
	PR_EXTRUDE_DIRECTION,
	PR_EXTRUDE_FIRSTPOINT,
	PR_EXTRUDE_SECONDPOINT,
	PR_THICKNEXTRUDEDPART_BLTHICK,
	PR_THICKNEXTRUDEDPART_CTHICK,
	Parameter_Node3DOffsetFirst,
	Parameter_Node3DOffsetSecond,
	ParametricGeometry_PlaneFirst,
	ParametricGeometry_PlaneSecond,
	ParametricGeometry_PlaneThird,
	ParametricGeometry_Sheet_Second,
	ParametricGeometry_Solid_Second,
	ParametricGeometry_Wire_First,
	ParametricGeometry_Wire_Second,
	ParentPlane_Second,
	Parent_Face,
	Parent_RelationAdjacentPoint_FirstElement,
	Parent_RelationAdjacentPoint_SecondElement,
	PipePathSegmentBeginTangent,
	PipePathSegmentEndTangent,
	Point,
	PropAllTypesParent,
	PropReverseParent,
	SecondProjectionNode,
	SecondProjectionWorkSurface,
	Sheet,
	Simplification,
	TFP_TOPOLS,
	TYPE_FORWARDLENGTH,
	TYPE_THICKENEXTRUDEDPART,
	Topols,
	ViewData,
	eParentSheetTool,
	eParentSweepBound1,
	eParentSweepBound2
}

internal enum EGeometricType
{
	GT_Point,
	eCurvType
}

internal enum EGeometricMethod
{
	eCurvCreate,
	gmAbsolute
}
