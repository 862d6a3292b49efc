// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the visual area (manipulators, draggers, labels, decorations, scene, camera, views) and of the drawings area.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static mnp3d.ManipAction* CreateManipAction()
	{
		return (mnp3d.ManipAction*)@new(104);
	}

	internal static mnp3d.IApiManip* CreateCoordManip(mnp3d.ManipAction* p0)
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreateObjectTransformManip(mnp3d.ManipAction* p0)
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreatePointOnPathManip()
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreatePointRotationManip()
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreateWireManip()
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreateLinearSizeManip()
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreateAngularSizeManip()
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreateTranslationManip()
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static mnp3d.IApiManip* CreateRotationManip()
	{
		return (mnp3d.IApiManip*)@new(8);
	}

	internal static rf* GetApiManipOwner(mnp3d.IApiManip* p0)
	{
		return (rf*)p0;
	}

	internal static void DestroyApiManip(mnp3d.IApiManip* p0)
	{
	}

	internal static void DestroyManipAction(mnp3d.ManipAction* p0)
	{
	}

	internal static void* GetManipEnvironment(mnp3d.Manip* p0)
	{
		return null;
	}

	internal static void* GetManipOptions(void* p0)
	{
		return null;
	}

	internal static bool* LinearStepEnabled(mnp3d.ManipOptions* p0)
	{
		bool* value = (bool*)Marshal.AllocHGlobal(sizeof(bool));
		*value = false;
		return value;
	}

	internal static double* LinearStep(mnp3d.ManipOptions* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static bool* AngularStepEnabled(mnp3d.ManipOptions* p0)
	{
		bool* value = (bool*)Marshal.AllocHGlobal(sizeof(bool));
		*value = false;
		return value;
	}

	internal static double* AngularStep(mnp3d.ManipOptions* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static void SetManipObject(mnp3d.ManipAction* p0, SelScnObj* p1)
	{
	}

	internal static void AddManipObject(mnp3d.ManipAction* p0, SelScnObj* p1)
	{
	}

	internal static void ClearManipObjects(mnp3d.ManipAction* p0)
	{
	}

	internal static mnp3d.SceneElem* GetRotation(mnp3d.Manip* p0, TFMParam.Coordinates p1)
	{
		return null;
	}

	internal static mnp3d.SceneElem* GetActiveRotation(mnp3d.Manip* p0, TFMParam.Coordinates p1)
	{
		return null;
	}

	internal static mnp3d.SceneElem* GetTranslation(mnp3d.Manip* p0, TFMParam.Coordinates p1)
	{
		return null;
	}

	internal static mnp3d.SceneElem* GetPlaneTranslation(mnp3d.Manip* p0, TFMParam.Coordinates p1)
	{
		return null;
	}

	internal static mnp3d.SceneElem* GetSpatialTranslation(mnp3d.Manip* p0)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetElemEnable(mnp3d.ActiveElem* p0)
	{
		return false;
	}

	internal static void SetElemEnable(mnp3d.ActiveElem* p0, [MarshalAs(UnmanagedType.U1)] bool p1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetElemShowContextMenu(mnp3d.ActiveElem* p0)
	{
		return false;
	}

	internal static void SetElemShowContextMenu(mnp3d.ActiveElem* p0, [MarshalAs(UnmanagedType.U1)] bool p1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetElemVisible(mnp3d.Elem* p0)
	{
		return false;
	}

	internal static void SetElemVisible(mnp3d.Elem* p0, [MarshalAs(UnmanagedType.U1)] bool p1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsIgnoreElem(mnp3d.ManipAction* p0, TFMParam.Coordinates p1)
	{
		return false;
	}

	internal static void IgnoreElem(mnp3d.ManipAction* p0, TFMParam.Coordinates p1, [MarshalAs(UnmanagedType.U1)] bool p2)
	{
	}

	internal static uint mdl(mnp3d.SceneElem* p0)
	{
		return 0u;
	}

	internal static void mdk(mnp3d.SceneElem* p0, uint p1)
	{
	}

	internal static void* pmx(mnp3d.BoxManipBase* p0)
	{
		return null;
	}

	internal static uint pmw(void* p0)
	{
		return 0u;
	}

	internal static mnp3d.BallElem* pmy(void* p0, uint p1)
	{
		return null;
	}

	internal static mnp3d.SceneElem* pqi(mnp3d.WireManip* p0)
	{
		return null;
	}

	internal static uint pqp(mnp3d.SceneElem* p0)
	{
		return 0u;
	}

	internal static void pqo(mnp3d.SceneElem* p0, uint p1)
	{
	}

	internal static uint pqn(mnp3d.SceneElem* p0)
	{
		return 0u;
	}

	internal static void pqm(mnp3d.SceneElem* p0, uint p1)
	{
	}

	internal static double pql(mnp3d.SceneElem* p0)
	{
		return 0.0;
	}

	internal static void pqk(mnp3d.SceneElem* p0, double p1)
	{
	}

	internal static void ppd(mnp3d.PointRotationManip* p0, double p1)
	{
	}

	internal static double ppc(mnp3d.PointRotationManip* p0)
	{
		return 0.0;
	}

	internal static double ppb(mnp3d.PointRotationManip* p0)
	{
		return 0.0;
	}

	internal static void DestroyGeomParam(SelroLia.GeomFixes.IGeomParam* p0)
	{
	}

	internal static void DestroyGeomFix(SelroLia.GeomFixes.GeomFix* p0)
	{
	}

	internal static CSceneDecManager* uvx()
	{
		return null;
	}

	internal static void uvg(CDecoration3DBase* p0)
	{
	}

	internal static void uwn(CDecoration3DBase* p0)
	{
	}

	internal static sbyte* GetDecorationName(CDecoration3DBase* p0)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDecorationContainer(CDecoration3DBase* p0)
	{
		return false;
	}

	internal static void uwb(CDecoration3DContainer* p0, CDecoration3DBase* p1)
	{
	}

	internal static void uwa(CDecoration3DContainer* p0, sbyte* p1)
	{
	}

	internal static CDecoration3DBase* uvz(CDecoration3DContainer* p0, sbyte* p1)
	{
		return null;
	}

	internal static void uvy(CDecoration3DContainer* p0)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool uvi(CDecoration3DContainer* p0)
	{
		return false;
	}

	internal static void* CreateDecorationIterator(CDecoration3DContainer* p0)
	{
		return (void*)Marshal.AllocHGlobal(sizeof(void*));
	}

	internal static CDecoration3DBase* GetDecorationIteratorItem(void* p0)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MoveDecorationIterator(void* p0)
	{
		return false;
	}

	internal static void ResetDecorationIterator(void* p0, CDecoration3DContainer* p1)
	{
	}

	internal static uint uvw(CSceneDecManager* p0, CGarbezo32Doc* p1)
	{
		return 0u;
	}

	internal static void uvv(CSceneDecManager* p0, uint p1, CDecoration3DBase* p2)
	{
	}

	internal static CDecoration3DBase* uvu(CSceneDecManager* p0, uint p1, sbyte* p2)
	{
		return null;
	}

	internal static void uvt(CSceneDecManager* p0, uint p1, sbyte* p2)
	{
	}

	internal static void uvr(CSceneDecManager* p0, uint p1)
	{
	}

	internal static CDecoration3DBase* uws(CSceneDecManager* p0, uint p1)
	{
		return null;
	}

	internal static uint uxd(CDragger* p0)
	{
		return 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool uwr(CDragger* p0)
	{
		return false;
	}

	internal static void uwq(CDragger* p0, [MarshalAs(UnmanagedType.U1)] bool p1)
	{
	}

	internal static DraggerHandle* GetDraggerHandle(CDragger* p0)
	{
		return null;
	}

	internal static CDraggerManager* uxh()
	{
		return null;
	}

	internal static CDragger* uww(uint p0)
	{
		return null;
	}

	internal static uint uwx(CDragger* p0)
	{
		return 0u;
	}

	internal static void uwv(CDraggerManager* p0, CDragger* p1)
	{
	}

	internal static void uwv(CDraggerManager* p0, uint p1, CGarbezo32Doc* p2)
	{
	}

	internal static void uwu(CDraggerManager* p0, CGarbezo32Doc* p1)
	{
	}

	internal static void lbe(CExternalLabel* p0, CGarbezo32Doc* p1)
	{
	}

	internal static void uyz(SoBase* p0)
	{
	}

	internal static uint uxs(CTF3dLabel* p0)
	{
		return 0u;
	}

	internal static void uxr(CTF3dLabel* p0, uint p1)
	{
	}

	internal static byte uxq(CTF3dLabel* p0)
	{
		return 0;
	}

	internal static void uxp(CTF3dLabel* p0, int p1)
	{
	}

	internal static void SetLabelDocument(MetafileLabelInterop* p0, CGarbezo32Doc* p1)
	{
	}

	internal static void UpdateLabel(CTF3dMetafileLabel* p0, UpdateLabelFlag p1)
	{
	}

	internal static void SetLabelExtraAnchorCount(CTF3dLabel* p0, int p1)
	{
	}

	internal static void UnrefObject(SoBase* p0)
	{
	}

	internal static CTSceneDoc* lib(CGarbezo32Doc* p0)
	{
		return null;
	}

	internal static TF3DScene* uyf(CTSceneDoc* p0)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool uzu(TF3DScene* p0, CTF3dOper* p1, [MarshalAs(UnmanagedType.U1)] bool p2)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool uzu(TF3DScene* p0, CTF3dNode* p1, [MarshalAs(UnmanagedType.U1)] bool p2)
	{
		return false;
	}

	internal static int GetSceneChildCount(TF3DScene* p0)
	{
		return 0;
	}

	internal static CTF3dOper* GetSceneChildOper(TF3DScene* p0, int p1)
	{
		return null;
	}

	internal static CTF3dNode* GetSceneChildNode(TF3DScene* p0, int p1)
	{
		return null;
	}

	internal static CTFObject* GetNodeOwner(CTF3dNode* p0)
	{
		return null;
	}

	internal static CameraType pru(CCamera* p0)
	{
		return default(CameraType);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool psa(CCamera* p0)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetUserSceneDocumentObjectsInclusion(UserScene* p0)
	{
		return false;
	}

	internal static void SetUserSceneDocumentObjectsInclusion(UserScene* p0, [MarshalAs(UnmanagedType.U1)] bool p1)
	{
	}

	internal static bool* qyb(CViewData* p0)
	{
		bool* value = (bool*)Marshal.AllocHGlobal(sizeof(bool));
		*value = false;
		return value;
	}

	internal static bool* qyc(CViewData* p0)
	{
		bool* value = (bool*)Marshal.AllocHGlobal(sizeof(bool));
		*value = false;
		return value;
	}

	internal static bool* qyd(CViewData* p0)
	{
		bool* value = (bool*)Marshal.AllocHGlobal(sizeof(bool));
		*value = false;
		return value;
	}

	internal static bool* qye(CViewData* p0)
	{
		bool* value = (bool*)Marshal.AllocHGlobal(sizeof(bool));
		*value = false;
		return value;
	}

	internal static bool* qyf(CViewData* p0)
	{
		bool* value = (bool*)Marshal.AllocHGlobal(sizeof(bool));
		*value = false;
		return value;
	}

	internal static char* qyg(CViewData* p0)
	{
		return null;
	}

	internal static char* qyh(CViewData* p0)
	{
		return null;
	}

	internal static char* qyi(CViewData* p0)
	{
		return null;
	}

	internal static char* qyj(CViewData* p0)
	{
		return null;
	}

	internal static double* qyk(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qym(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qyo(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qyr(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qyt(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qyv(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qyx(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qyz(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qzb(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qzd(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qzf(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qzh(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qzj(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static double* qzl(CViewData* p0)
	{
		double* value = (double*)Marshal.AllocHGlobal(sizeof(double));
		*value = 0.0;
		return value;
	}

	internal static short* qyl(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qyn(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qyp(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qyq(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qys(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qyu(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qyw(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qyy(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qza(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qzc(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qze(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qzg(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qzi(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static short* qzk(CViewData* p0)
	{
		short* value = (short*)Marshal.AllocHGlobal(sizeof(short));
		*value = 0;
		return value;
	}

	internal static string ihi(char* p0)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rhj(CTFObject* p0)
	{
		return false;
	}

	internal static Section* rdv(CViewData* p0)
	{
		return null;
	}

	internal static void rdw(CViewData* p0, Section* p1)
	{
	}

	internal static void rdy(CViewData* p0, CTFObject* p1, ProjectionElements p2)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool pso(DIMENSION* p0, DimFlag p1)
	{
		return false;
	}

	internal static void psn(DIMENSION* p0, DimFlag p1, [MarshalAs(UnmanagedType.U1)] bool p2)
	{
	}

	internal static DIMENSION* CreateProjectionOfDimension(SelectableObject* p0, DIMENSION* p1)
	{
		return null;
	}

	internal static int GetProjectionOutlinesCount(CViewData* p0, ProjectionLineType p1)
	{
		return 0;
	}

	internal static int GetProjectionAreasCount(CViewData* p0)
	{
		return 0;
	}

	internal static image2D* rdq(CViewData* p0, int p1)
	{
		return null;
	}

	internal static AREA* rdo(CViewData* p0, int p1)
	{
		return null;
	}

	internal static CViewData* rbh(image2D* p0)
	{
		return null;
	}

	internal static SelScnObj* rdn(image2D* p0)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetDraggerLinePosition(CDragger3D* p0, CTf3DView* p1, int p2, int p3, double p4, double p5, double p6, double p7, double p8, double p9, double* p10)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetDraggerCircleAngle(CDragger3D* p0, CTf3DView* p1, int p2, int p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11, double p12, double* p13)
	{
		return false;
	}
}
