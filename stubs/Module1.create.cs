// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the body-creating operations (extrusions, sweeps, loft, spiral, spring, pipes, primitives, sew).

internal unsafe partial class Module1
{
	internal static int SELROLIAGetProfileCount(LoftOper* oper)
	{
		return 0;
	}

	internal static void SELROLIAInsertProfile(LoftOper* oper, int profileIndex)
	{
	}

	internal static int SELROLIAGetProfileContourCount(LoftOper* oper, int profileIndex)
	{
		return 0;
	}

	internal static void SELROLIAAddProfileContour(LoftOper* oper, int profileIndex, int contourIndex, EGeometricType type, EGeometricMethod method, CTFObject* owner, bool commit)
	{
	}

	internal static void SELROLIARemoveProfileContour(LoftOper* oper, int profileIndex, int contourIndex)
	{
	}

	internal static bool object2Prop_GetageProfileAutoReverseataFlag(LoftOper* oper)
	{
		return false;
	}

	internal static void object2Prop_SetageProfileVectorScaleFlag(LoftOper* oper, int profileIndex, bool scale)
	{
	}

	internal static void SELROLIASetFirstDegenerateProfile(LoftOper* oper, EGeometricType type, EGeometricMethod method, CTFObject* owner)
	{
	}

	internal static void SELROLIASetLastDegenerateProfile(LoftOper* oper, EGeometricType type, EGeometricMethod method, CTFObject* owner)
	{
	}

	internal static int SELROLIAGetGuideCount(LoftOper* oper)
	{
		return 0;
	}

	internal static void SELROLIAInsertGuide(LoftOper* oper, int guideIndex)
	{
	}

	internal static void SELROLIARemoveGuide(LoftOper* oper, int guideIndex)
	{
	}

	internal static int SELROLIAGetGuideContourCount(LoftOper* oper, int guideIndex)
	{
		return 0;
	}

	internal static void SELROLIAAddGuideContour(LoftOper* oper, int guideIndex, int contourIndex, EGeometricType type, EGeometricMethod method, CTFObject* owner, bool commit)
	{
	}

	internal static void SELROLIARemoveGuideContour(LoftOper* oper, int guideIndex, int contourIndex)
	{
	}

	internal static bool object2Prop_GetGuideAutoReverseateAutoReverse(LoftOper* oper)
	{
		return false;
	}

	internal static void object2Prop_SetateGuideVectorScaleFlag(LoftOper* oper, int guideIndex, bool scale)
	{
	}

	internal static bool SELROLIAGetReferencePath(LoftOper* oper)
	{
		return false;
	}

	internal static void SELROLIASetReferencePath(LoftOper* oper, Path2Dto3D* path)
	{
	}

	internal static int SELROLIAGetCouplingPointsCount(LoftOper* oper)
	{
		return 0;
	}

	internal static void SELROLIAInsertCouplingPoint(LoftOper* oper, int couplingIndex)
	{
	}

	internal static void SELROLIARemoveCouplingPointVector(LoftOper* oper, int couplingIndex, int vectorIndex)
	{
	}

	internal static bool object2Prop_GetCouplingPointsAutomaticSettingSupported(LoftOper* oper)
	{
		return false;
	}

	internal static bool object2Prop_GetCouplingPointsAutomatic(LoftOper* oper)
	{
		return false;
	}

	internal static bool object2Prop_GetMayCreatePeriodicLoftSurface(LoftOper* oper)
	{
		return false;
	}

	internal static bool object2Prop_GetPeriodic(LoftOper* oper)
	{
		return false;
	}

	internal static void object2Prop_SetPeriodic(LoftOper* oper, bool value, bool commit)
	{
	}

	internal static bool object2Prop_GetLinear(LoftOper* oper)
	{
		return false;
	}

	internal static void object2Prop_SetLinear(LoftOper* oper, bool value)
	{
	}

	internal static bool object2Prop_GetThinWall(LoftOper* oper)
	{
		return false;
	}

	internal static void object2Prop_SetThinWall(LoftOper* oper, bool value)
	{
	}

	internal static bool SELROLIACheckFlags(LoftOper* oper, EKeep flag)
	{
		return false;
	}

	internal static void SELROLIASetFlags(LoftOper* oper, EKeep flag)
	{
	}

	internal static int SELROLIAGetProfileVectorConditionCount(LoftOper* oper, int profileIndex)
	{
		return 0;
	}

	internal static void SELROLIARemoveProfileVectorCondition(LoftOper* oper, int profileIndex, int conditionIndex)
	{
	}

	internal static int SELROLIAGetProfileFaceConditionCount(LoftOper* oper, int profileIndex)
	{
		return 0;
	}

	internal static void SELROLIARemoveProfileFaceCondition(LoftOper* oper, int profileIndex, int conditionIndex)
	{
	}

	internal static bool object2Prop_GetProfileFacesG2ConditionSupported(LoftOper* oper, int profileIndex)
	{
		return false;
	}

	internal static void object2Prop_SetProfileFacesG2Condition(LoftOper* oper, int profileIndex, bool g2)
	{
	}

	internal static int SELROLIAGetGuideVectorConditionCount(LoftOper* oper, int guideIndex)
	{
		return 0;
	}

	internal static void SELROLIARemoveGuideVectorCondition(LoftOper* oper, int guideIndex, int conditionIndex)
	{
	}

	internal static int SELROLIAGetGuideFaceConditionCount(LoftOper* oper, int guideIndex)
	{
		return 0;
	}

	internal static void SELROLIARemoveGuideFaceCondition(LoftOper* oper, int guideIndex, int conditionIndex)
	{
	}

	internal static SweepOper.Type ogp(SweepOper* oper)
	{
		return default(SweepOper.Type);
	}

	internal static int ParamSweep_GetParametricType(SingleProfOper* oper)
	{
		return 0;
	}
}
