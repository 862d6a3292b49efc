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

	internal static int SELROLIAGetCouplingPointVectorCount(LoftOper* oper, int couplingIndex)
	{
		return 0;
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

	internal static void SELROLIASetFlags(LoftOper* oper, EKeep flag, bool value)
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

	internal static int twe(PipeOper* oper, int status)
	{
		return 0;
	}

	internal static void tvh(PipeOper* oper, int status, bool commit)
	{
	}

	internal static void tvg(PipeOper* oper, int status, bool commit)
	{
	}

	internal static int FragOperGetElevableLCSCount(FragOper* fragment)
	{
		return 0;
	}

	internal static string FragOperGetElevableLCSName(FragOper* fragment, int index)
	{
		return null;
	}

	internal static string FragOperGetDefaultLCS(FragOper* fragment)
	{
		return null;
	}

	internal static ENI_Manager* ujy(SelScnObj* obj)
	{
		return null;
	}

	internal static BlendGen* ukt(BlendGen* gener)
	{
		return gener;
	}

	internal static void uko(BlendGen* gener)
	{
	}

	internal static void ulj(FFBlendData* gener)
	{
	}

	internal static FFBlendData* FFBlendData_Create(FFBlendData* gener)
	{
		return gener;
	}

	internal static void FF3BlendData_Close(FF3BlendData* gener)
	{
	}

	internal static FF3BlendData* FF3BlendData_Create(FF3BlendData* gener)
	{
		return gener;
	}

	internal static void nisl_array_append(SizedBlock50* array, int item)
	{
	}

	internal static void array_append(SizedBlock49* array, double item)
	{
	}

	internal static LoftGen8* LoftGen8_CreateLoftGenerator(LoftGen8* gener)
	{
		return gener;
	}

	internal static void LoftGen8_CloseLoftGenerator(LoftGen8* gener)
	{
	}

	internal static void LoftGen8_set_profile_u(LoftGen8* gener, int profile, int num, bool orient)
	{
	}

	internal static void LoftGen8_set_profile_v(LoftGen8* gener, int profile, int num, bool orient)
	{
	}

	internal static void LoftGen8_set_first_body(LoftGen8* gener, int body, double scale)
	{
	}

	internal static void LoftGen8_set_last_body(LoftGen8* gener, int body, double scale)
	{
	}

	internal static void LoftGen8_set_close(LoftGen8* gener, bool close)
	{
	}

	internal static void LoftGen8_set_cond_type(LoftGen8* gener, BOUND_COND_TYPE type, bool isFirst, int sheet)
	{
	}

	internal static void LoftGen8_set_simpl(LoftGen8* gener, int simplify)
	{
	}

	internal static void LoftGen8_set_path(LoftGen8* gener, int path)
	{
	}

	internal static void LoftGen8_set_fmodul(LoftGen8* gener, double modul)
	{
	}

	internal static void LoftGen8_set_smodul(LoftGen8* gener, double modul)
	{
	}

	internal static void LoftGen8_set_sync_vertex(LoftGen8* gener, int vertex, int syncPoint, int profile)
	{
	}

	internal static void LoftGen8_set_type(LoftGen8* gener, LOFT_TYPE type)
	{
	}

	internal static void LoftGen8_set_thicken(LoftGen8* gener, double frontOffset, double backOffset)
	{
	}

	internal static void LoftGen8_set_tolerance(LoftGen8* gener, double tolerance)
	{
	}

	internal static int LoftGen8_Run(LoftGen8* gener)
	{
		return 0;
	}

	internal static int BlendGen_Run(BlendGen* gener, int body)
	{
		return 0;
	}

	internal static int FFBlendData_Run(FFBlendData* gener, int body)
	{
		return 0;
	}

	internal static int FF3BlendData_Run(FF3BlendData* gener, int body)
	{
		return 0;
	}

	internal static int ExtrudeGenerator_Run(ENI_Manager* manager, int profile, double x, double y, double z, double length, double backLength)
	{
		return 0;
	}

	internal static int ThickenExtrusionGenerator_Run(ENI_Manager* manager, int sheet, double thickness, double backThickness)
	{
		return 0;
	}

	internal static int BoundedExtrusionGenerator_Run(ENI_Manager* manager, int profile, double x, double y, double z, PK_BODY_extrude_o_s* options, PK_bound_def_s* start, PK_bound_def_s* end)
	{
		return 0;
	}

	internal static int RotateGenerator_Run(ENI_Manager* manager, int profile, double px, double py, double pz, double dx, double dy, double dz, double angle)
	{
		return 0;
	}

	internal static int BooleanGenerator_Run(ENI_Manager* manager, int target, int* tools, int count, int function)
	{
		return 0;
	}

	internal static int SheetFromFaces_Run(ENI_Manager* manager, int* faces, int count)
	{
		return 0;
	}

	internal static int SheetFromTrimmedSurface_Run(ENI_Manager* manager, int surface, int* wires, int count)
	{
		return 0;
	}

	internal static int WireFromCurvesGenerator_Run(ENI_Manager* manager, int* curves, double* intervals, int count)
	{
		return 0;
	}

	internal static int WireFromEdgesGenerator_Run(ENI_Manager* manager, int* edges, int count)
	{
		return 0;
	}

	internal static int SewGenerator_Run(ENI_Manager* manager, int* sheets, int count, double gap)
	{
		return 0;
	}

	internal static int ShellGenerator_Run(ENI_Manager* manager, int body, SizedBlock50* facesWithDist, SizedBlock49* dists, SizedBlock50* facesToPierce, bool isEquid, double defDist)
	{
		return 0;
	}

	internal static int SweepGenerator_Run(ENI_Manager* manager, int profile, int path, PK_BODY_make_swept_body_o_s* options)
	{
		return 0;
	}

	internal static void SweepGenerator_SetStart(PK_BODY_make_swept_body_o_s* options, int vertex)
	{
	}

	internal static void SweepGenerator_SetIgnorable(PK_BODY_make_swept_body_o_s* options, int* vertices, int count)
	{
	}

	internal static void SweepGenerator_SetLaw(PK_BODY_make_swept_body_o_s* options, bool twist, int lawType, int* vertices, double* values, int count)
	{
	}
}
