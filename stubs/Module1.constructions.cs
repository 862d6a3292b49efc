// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives used by 3D nodes, workplanes, work surfaces, 3D paths and profiles.
using System;

internal unsafe partial class Module1
{
	// Work surfaces and workplanes

	internal static STATUS* GetWorkSurfacePage(SelScnObj* surface)
	{
		return (STATUS*)SelroLia.Model.ModelObject.HandOn((IntPtr)surface, () => new SelroLia.Model.Page(new IntPtr(SelroLia.Model.Internal.Memory.New((uint)sizeof(STATUS))), true));
	}

	internal static void SetWorkSurfacePage(SelScnObj* surface, STATUS* page)
	{
	}

	internal static int GetWorkplaneType(EuclideanWorkplane* workplane)
	{
		return 0;
	}

	internal static SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems shv(SpecOrtCoordSystems* surface)
	{
		return default;
	}

	internal static void shm(SpecOrtCoordSystems* surface, SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems type, bool commit)
	{
	}

	internal static int shk(SpecOrtCoordSystems* surface)
	{
		return 0;
	}

	internal static void shl(SpecOrtCoordSystems* surface, SpecOrtCoordSystems.TypeofWarpingforCone warping)
	{
	}

	internal static SpecOrtCoordSystems.TypeofCorresponding shr(SpecOrtCoordSystems* surface)
	{
		return default;
	}

	internal static void shq(SpecOrtCoordSystems* surface, SpecOrtCoordSystems.TypeofCorresponding corresponding)
	{
	}

	internal static LCSystem2Dto3D* shp(SpecOrtCoordSystems* surface)
	{
		return null;
	}

	internal static void sho(SpecOrtCoordSystems* surface, LCSystem2Dto3D* system)
	{
	}

	internal static KNOT* sht(SpecOrtCoordSystems* surface)
	{
		return null;
	}

	internal static KNOT* shs(SpecOrtCoordSystems* surface)
	{
		return null;
	}

	internal static KNOT* shh(SpecOrtCoordSystems* surface)
	{
		return null;
	}

	internal static void shn(SpecOrtCoordSystems* surface, KNOT* knot)
	{
	}

	internal static KNOT* shi(SpecOrtCoordSystems* surface)
	{
		return null;
	}

	internal static void shj(SpecOrtCoordSystems* surface, KNOT* knot)
	{
	}

	// Profiles

	internal static void quq(Profile2Dto3D* profile, Profile2Dto3D.ProfileType type, bool commit)
	{
	}

	internal static Profile2Dto3D.ProfileType qur(Profile2Dto3D* profile)
	{
		return default;
	}

	internal static void ObjectCreateTextProjection(Profile2Dto3D* profile, ENUM_PROFILE type, bool commit)
	{
	}

	internal static RealParameter* qup(Profile2Dto3D* profile)
	{
		return null;
	}

	internal static void qwh(RealParameter* parameter, double value, int varIndex)
	{
	}

	internal static ProfileConvertToSpline* npx(Profile2Dto3D* profile)
	{
		return (ProfileConvertToSpline*)@new((ulong)sizeof(ProfileConvertToSpline));
	}

	internal static ProfileConvertToSpline* npy(Profile2Dto3D* profile)
	{
		return (ProfileConvertToSpline*)@new((ulong)sizeof(ProfileConvertToSpline));
	}

	internal static bool nqj(ProfileConvertToSpline* convert, Profile2Dto3D.TProfileFlags flag)
	{
		return false;
	}

	internal static void nql(ProfileConvertToSpline* convert, Profile2Dto3D.TProfileFlags flag)
	{
	}

	internal static void nqk(ProfileConvertToSpline* convert, Profile2Dto3D.TProfileFlags flag)
	{
	}

	internal static int GetProfileOutlinesCount(Profile2Dto3D* profile)
	{
		return 0;
	}

	internal static CTFObject* GetProfileOutline(Profile2Dto3D* profile, int index)
	{
		return null;
	}

	// 3D paths

	internal static int GetPath2DSegmentsCount(Path2Dto3D* path)
	{
		return 0;
	}

	internal static CTFObject* GetPath2DSegmentWorkSurface(Path2Dto3D* path, int index)
	{
		return null;
	}

	internal static CTFObject* GetPath2DSegmentConstruction(Path2Dto3D* path, int index)
	{
		return null;
	}

	internal static void UpdatePath3D(Path2Dto3D* path)
	{
	}

	internal static int GetPathFunctionOffsetSize(Path2Dto3D* path)
	{
		return 0;
	}

	// 3D nodes

	internal static void qmo(Point2Dto3D* node, NodeType type, bool commit)
	{
	}

	internal static int GetNode3DNumber(Point2Dto3D* node)
	{
		return 0;
	}

	internal static void SetNode3DNumber(Point2Dto3D* node, int number)
	{
	}

	internal static int GetOnWirePointParameterization(Point2Dto3D* node)
	{
		return 0;
	}

	internal static void SetOnWirePointParameterization(Point2Dto3D* node, int parameterization)
	{
	}

	internal static int GetOnWirePointReference(Point2Dto3D* node)
	{
		return 0;
	}

	internal static void SetOnWirePointReference(Point2Dto3D* node, int reference)
	{
	}

	internal static CTFObject* CreateNode3DFromMeshPoint(Point2Dto3D* node)
	{
		return null;
	}

	internal static bool Node3DTwoPath_CanSelect()
	{
		return false;
	}

	internal static void Node3DTwoPath_SetCanSelect(bool value)
	{
	}

	internal static int GetMassCenterOperationsCount(Point2Dto3D* node)
	{
		return 0;
	}

	internal static CTFObject* GetMassCenterOperation(Point2Dto3D* node, int index)
	{
		return null;
	}

	// Pipe paths

	internal static bool GetPipePathSmoothness(Path2Dto3D* path)
	{
		return false;
	}

	internal static void SetPipePathSmoothness(Path2Dto3D* path, bool smoothness)
	{
	}

	internal static TFPath3dPipe.TFGeomFixChainManager* CreatePipePathGeomFixManager(Path2Dto3D* path)
	{
		return (TFPath3dPipe.TFGeomFixChainManager*)@new((ulong)sizeof(TFPath3dPipe.TFGeomFixChainManager));
	}

	internal static void ApplyPipePathGeomFixManager(Path2Dto3D* path, TFPath3dPipe.TFGeomFixChainManager* manager)
	{
	}

	internal static int PipePathAddSegment(TFPath3dPipe.TFGeomFixChainManager* manager, int type)
	{
		return 0;
	}

	internal static void PipePathRemoveSegment(TFPath3dPipe.TFGeomFixChainManager* manager, int index)
	{
	}

	internal static bool PipePathGetSegmentReverse(TFPath3dPipe.TFGeomFixChainManager* manager, int index)
	{
		return false;
	}

	internal static void PipePathSetSegmentReverse(TFPath3dPipe.TFGeomFixChainManager* manager, int index, bool reverse)
	{
	}

	internal static double PipePathGetSegmentValue(TFPath3dPipe.TFGeomFixChainManager* manager, int index, TFPath3dPipe.Value kind)
	{
		return 0;
	}

	internal static void PipePathSetSegmentValue(TFPath3dPipe.TFGeomFixChainManager* manager, int index, TFPath3dPipe.Value kind, double value)
	{
	}

	internal static void PipePathSetSegmentTangent(TFPath3dPipe.TFGeomFixChainManager* manager, int index, ParentType id, bool enable, bool magnitudeOverride, double magnitude)
	{
	}

	internal static void PipePathSetSegmentPath(TFPath3dPipe.TFPointGeomFixChain* chain, SelScnObj* owner, EGeometricMethod method, EGeometricType type)
	{
	}

	internal static int PipePathAddPoint(TFPath3dPipe.TFGeomFixChainManager* manager, int segmentIndex)
	{
		return 0;
	}

	internal static void PipePathRemovePoint(TFPath3dPipe.TFGeomFixChainManager* manager, int index)
	{
	}

	internal static double PipePathGetPointCoordinate(TFPath3dPipe.TFPointGeomFixChain* chain, TFPath3dPipe.Value kind, TFMParam.Coordinates coordinate)
	{
		return 0;
	}

	internal static void PipePathSetPointCoordinate(TFPath3dPipe.TFPointGeomFixChain* chain, TFPath3dPipe.Value kind, TFMParam.Coordinates coordinate, double value, bool addOffset)
	{
	}

	internal static double PipePathGetPointValue(TFPath3dPipe.TFPointGeomFixChain* chain, TFPath3dPipe.Value kind)
	{
		return 0;
	}

	internal static void PipePathSetPointValue(TFPath3dPipe.TFPointGeomFixChain* chain, TFPath3dPipe.Value kind, double value)
	{
	}

	internal static bool PipePathIsSetBasePoint(TFPath3dPipe.TFPointGeomFixChain* chain)
	{
		return false;
	}

	internal static void PipePathSetBasePoint(TFPath3dPipe.TFPointGeomFixChain* chain, TFPath3dPipe.TFPointGeomFixChain* basePoint)
	{
	}

	// Local coordinate systems of transformed objects

	internal static LCSystem2Dto3D* TransfObj_GetAuxiliaryLCS(CTFTransfObj* obj)
	{
		return null;
	}

	internal static void TransfObj_SetAuxiliaryLCS(CTFTransfObj* obj, LCSystem2Dto3D* lcs, bool commit)
	{
	}

	internal static LCSystem2Dto3D* TransfObj_GetTargetLCS(CTFTransfObj* obj)
	{
		return null;
	}

	internal static void TransfObj_SetTargetLCS(CTFTransfObj* obj, LCSystem2Dto3D* lcs, bool commit)
	{
	}
}
