// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the object model (Object3D, operations, fragments, UDF, references, lights, groups, scenarios).
using System;

internal unsafe partial class Module1
{
	// Object3D
	internal static void CancelRollBackForEdit(SelScnObj* obj, bool commit)
	{
	}

	internal static bool UpdateScnObjReference(SelScnObj* original, SelScnObj* reference)
	{
		return false;
	}

	internal static SelScnObj* CreateScnObjReference(SelScnObj* original, CGarbezo32Doc* targetDocument)
	{
		return null;
	}

	internal static int g3_Variable_GetVarIndexFormula(FORMULA* formula)
	{
		return 0;
	}

	internal static bool IsInScene(SelScnObj* obj)
	{
		return false;
	}

	internal static ATL.NativeTextHandle* GetReferenceOriginalName(SelScnObj* owner, SelScnObj* reference)
	{
		return null;
	}

	// Operation
	internal static int Operation3DBaseRayTest(Operation3DBase* operation, double* origin, double* direction, bool radial)
	{
		return 0;
	}

	internal static double Operation3DBaseRayTestResult(Operation3DBase* operation, int index, double* point)
	{
		return 0;
	}

	internal static void* pvy(Operation3DBase* operation)
	{
		return null;
	}

	internal static bool pvz(ObjectVisualProperty* property)
	{
		return false;
	}

	internal static void pvx(ObjectVisualProperty* property, bool value)
	{
	}

	internal static void garbezo(FragmentDataAutoPtr* pointer)
	{
	}

	// BodyPart
	internal static void* snh(Operation3DBase* operation)
	{
		return null;
	}

	internal static CTFBodyRepresentation* sni(Operation3DBase* operation)
	{
		return null;
	}

	internal static void* snb(CTFBodyRepresentation* body)
	{
		return null;
	}

	internal static ulong smr(void* chain)
	{
		return 0;
	}

	internal static void* smq(void* chain, uint index)
	{
		return null;
	}

	internal static void* sms(void* item)
	{
		return null;
	}

	internal static bool oxi(CTFBodyRepresentation* body)
	{
		return false;
	}

	internal static bool snc(CTFBodyRepresentation* body)
	{
		return false;
	}

	internal static Operation3DBase* oxg(CTFBodyRepresentation* body, bool any)
	{
		return null;
	}

	// ThreadFacesArray
	internal static int ufa(CTFThreadOper* oper)
	{
		return 0;
	}

	internal static void uer(CTFThreadOper* oper, int index, int p2)
	{
	}

	internal static void ueq(CTFThreadOper* oper)
	{
	}

	internal static SelScnObj* uep(CTFThreadOper* oper, int index)
	{
		return null;
	}

	internal static void ueo(CTFThreadOper* oper, int index, IdentifyElem* elem)
	{
	}

	// DynamicStudy
	internal static double ste(tfcae.CDynamicAnalysis* analysis)
	{
		return 0;
	}

	internal static uint stc(tfcae.CDynamicAnalysis* analysis)
	{
		return 0;
	}

	internal static void stb(tfcae.CDynamicAnalysis* analysis, int p1)
	{
	}

	// ScenarioStages
	internal static uint uro(CTFScenario* scenario)
	{
		return 0;
	}

	internal static void url(CTFScenario* scenario, uint index)
	{
	}

	internal static void TFReference_ScenarioObjects_InsertStage(CTFScenario* scenario, uint index, string stageName, string actionName)
	{
	}

	// MeshWorkPlane
	internal static void* qhn(CTSceneDoc* sceneDoc)
	{
		return null;
	}

	internal static void* qhq(void* mesh)
	{
		return null;
	}

	internal static void qhu(void* meshWorkplane, EuclideanWorkplane* workplane)
	{
	}

	internal static void qht(void* meshWorkplane)
	{
	}

	internal static void qhr(void* mesh, bool enable)
	{
	}

	// UDF
	internal static TFDocRegenContext* lxx(TFDocRegenContext* context, CGarbezo32Doc* document, bool p2, bool p3, bool p4)
	{
		return context;
	}

	internal static void lxw(TFDocRegenContext* context)
	{
	}

	internal static CTFAssocUtil* ptz(CTFAssocUtil* util, FragOper* fragment, TFDocRegenContext* context, bool check, bool p4)
	{
		return util;
	}

	internal static void ptx(CTFAssocUtil* util)
	{
	}

	internal static void pty(CTFAssocUtil* util)
	{
	}

	internal static int ugi(OpaqueRecordAgl* item)
	{
		return 0;
	}

	internal static void ugj(OpaqueRecordAgl* item, int p1)
	{
	}

	internal static CTFObject* ugv(CTFAssocUtil* util, int id)
	{
		return null;
	}

	internal static void ugu(CTFAssocUtil* util, int id)
	{
	}

	internal static void ugt(CTFAssocUtil* util, int id, CTFObject* obj, EGeometricMethod method)
	{
	}

	internal static OpaqueRecordAgk* UDFGetRootFolder(FragOper* fragment)
	{
		return null;
	}

	internal static char* UDFFolderGetName(OpaqueRecordAgk* folder)
	{
		return null;
	}

	internal static int UDFFolderGetCount(OpaqueRecordAgk* folder)
	{
		return 0;
	}

	internal static OpaqueRecordAgk* UDFFolderGetFolder(OpaqueRecordAgk* folder, int index)
	{
		return null;
	}

	internal static OpaqueRecordAgl* UDFFolderGetItem(OpaqueRecordAgk* folder, int index)
	{
		return null;
	}

	internal static bool UDFItemIsTopol(OpaqueRecordAgl* item)
	{
		return false;
	}

	internal static char* UDFItemGetName(OpaqueRecordAgl* item)
	{
		return null;
	}

	// References of fragments
	internal static SelScnObj* FragOperFindReferenceByName(FragOper* fragment, string name)
	{
		return null;
	}

	internal static SelScnObj* FragOperGetReference(FragOper* fragment, int index)
	{
		return null;
	}

	internal static int FragOperGetReferenceCount(FragOper* fragment)
	{
		return 0;
	}

	internal static void uyw(SbName* name)
	{
	}

	// Fragment3D
	internal static FRAGMENT* ConvertFragment3DBaseToFRAGMENT(Fragment3DBase* fragment)
	{
		return (FRAGMENT*)SelroLia.Model.ModelObject.HandOn((IntPtr)fragment, () => new SelroLia.Model.Model2D.Fragment((SelroLia.Model.Document)null, null));
	}

	internal static FRAGMENT* Fragment3D__asFrag(Fragment3DBase* fragment)
	{
		return ConvertFragment3DBaseToFRAGMENT(fragment);
	}

	internal static void* ConvertFragmentToTfFragment3DBase(Fragment3DBase* fragment)
	{
		return fragment;
	}

	internal static void* TfFragmentGetCategory(void* fragment)
	{
		return null;
	}

	internal static void* TfGraphicCategoryGetBaseUID(void* category)
	{
		return null;
	}

	internal static Guid TfUIDGetGuid(void* uid)
	{
		return default(Guid);
	}

	internal static FRAGMENT* TfFragOperGetFragment(void* fragment)
	{
		return (FRAGMENT*)fragment;
	}

	internal static bool TfFragment2DGetMarkOff(FRAGMENT* fragment)
	{
		return false;
	}

	internal static bool TfFragment2DIsComponent(FRAGMENT* fragment)
	{
		return false;
	}

	internal static EuclideanWorkplane* TfFragOperGetEuclideanWorkplane(CTFTransfObj* fragment)
	{
		return null;
	}

	internal static int TfFragOperGetFixingType(CTFTransfObj* fragment)
	{
		return 0;
	}

	internal static void FragmentFixByFragmentLCS(FragOper* fragment, string sourceLCSName, LCSystem2Dto3D* targetLCS)
	{
	}

	internal static void ContactTfFragment3DBaseAndEuclideanWorkplane(Fragment3DBase* fragment, EuclideanWorkplane* workplane, bool commit)
	{
	}

	internal static void* TfOperation3DBaseGetObjectVisual(Operation3DBase* operation)
	{
		return null;
	}

	internal static bool TfObjectVisualPropertyUseColorFromState(ObjectVisualProperty* property)
	{
		return false;
	}

	internal static void TfObjectVisualPropertySetUseColorFromState(ObjectVisualProperty* property, bool value)
	{
	}

	internal static bool TfObjectVisualPropertyGetUseProperties(ObjectVisualProperty* property)
	{
		return false;
	}

	internal static void TfObjectVisualPropertySetUseProperties(ObjectVisualProperty* property, bool value)
	{
	}

	internal static void* Fragment3D__asObjectVisualProperty(Operation3DBase* operation)
	{
		return null;
	}

	internal static bool Fragment3D__getUseVisualProperty(ObjectVisualProperty* property)
	{
		return false;
	}

	internal static void Fragment3D__setUseVisualProperty(ObjectVisualProperty* property, bool value)
	{
	}

	internal static void* FragOperGetVariable(FragOper* fragment, string name, bool forSet, bool onlyExternal)
	{
		return @new(8UL);
	}

	internal static bool FragOperUpdateVariablesFromDocument(FragOper* fragment, bool regenerate)
	{
		return false;
	}

	internal static CGarbezo32Doc* FragOperGetFragmentDocument(FragOper* fragment, bool substitute)
	{
		return null;
	}

	internal static int FragOperGetFreedoms(FragOper* fragment)
	{
		return 0;
	}

	internal static void FragOperSetFreedoms(FragOper* fragment, int freedoms)
	{
	}

	internal static bool FragOperGetLimit(FragOper* fragment, int limit)
	{
		return false;
	}

	internal static void FragOperSetLimit(FragOper* fragment, int limit, bool value)
	{
	}

	internal static FragOper* CreateFragOperForFragment(FRAGMENT* fragment)
	{
		FragOper* oper = (FragOper*)SelroLia.Model.Internal.Memory.New((uint)sizeof(FragOper));
		SelroLia.Model.ModelObject.HandOn((IntPtr)oper, () => (SelroLia.Model.Model2D.Fragment)SelroLia.Model.ModelObject.FromHandle((IntPtr)fragment));
		return oper;
	}

	// Lights
	internal static CLightSource.LightType CLightSource_Type(CLightSource* light)
	{
		return default(CLightSource.LightType);
	}

	internal static void CLightSource__SetType(CLightSource* light, CLightSource.LightType type)
	{
	}

	internal static void CLightSource__SetLocation(CLightSource* light)
	{
	}

	internal static void CLightSource__SetDirection(CLightSource* light)
	{
	}

	internal static bool CLightSource_iShowIconN(CLightSource* light)
	{
		return false;
	}

	internal static void CLightSource__SetShowIcon(CLightSource* light, bool value)
	{
	}

	internal static bool CLightSource_iUseOnFragmentN(CLightSource* light)
	{
		return false;
	}

	internal static void CLightSource__SetUseOnFragment(CLightSource* light, bool value)
	{
	}

	internal static short CLightSource_iGetIndOfIntensivityN(CLightSource* light)
	{
		return 0;
	}

	internal static double CLightSource_fGetIntensivityN(CLightSource* light)
	{
		return 0;
	}

	internal static void CLightSource_SetIntensivity(CLightSource* light, double value, short index)
	{
	}

	internal static short CLightSource_iGetIndOfDropOffRateN(CLightSource* light)
	{
		return 0;
	}

	internal static double CLightSource_fGetDropOffRateN(CLightSource* light)
	{
		return 0;
	}

	internal static void CLightSource_SetDropOffRate(CLightSource* light, double value, short index)
	{
	}

	internal static short CLightSource_iGetIndOfSpotAngleN(CLightSource* light)
	{
		return 0;
	}

	internal static double CLightSource_fGetSpotAngleN(CLightSource* light)
	{
		return 0;
	}

	internal static void CLightSource_SetSpotAngle(CLightSource* light, double value, short index)
	{
	}

	internal static void* ObjTFGetIFExpressionEx(CTFObject* obj)
	{
		return null;
	}

	// Object groups
	internal static void* ObjTFGetIFWorkingEntity(void* expression)
	{
		return null;
	}

	internal static bool CTFObjectGroup__AddUidItem1(void* entity, CTFObject* obj, CTFObjectGroup* group, bool p3)
	{
		return false;
	}

	internal static bool CTFObjectGroup__IsInUid(CTFObjectGroup* group, CTFObject* obj)
	{
		return false;
	}

	internal static int CTFObjectGroup__GetUidCount(CTFObjectGroup* group)
	{
		return 0;
	}

	internal static CTFObject* CTFObjectGroup__GetUidItem(CTFObjectGroup* group, int index)
	{
		return null;
	}

	internal static void CTFObjectGroup__ClearUid(CTFObjectGroup* group)
	{
	}

	// Document3D
	internal static void* ptb(CGarbezo32Doc* document)
	{
		return null;
	}

	internal static void* pta(void* p0)
	{
		return p0;
	}

	internal static ulong pud(tf3d.ObjectContainer* container)
	{
		return 0;
	}

	// Native layouts
	internal static void AssignNativeValue16(NativeLayouts.NativeValue16* target, NativeLayouts.NativeValue16* source)
	{
	}

	internal static void DestroyNativeValue16(NativeLayouts.NativeValue16* value)
	{
	}

	internal static void peh(acy* destination, acy* source)
	{
	}

	internal static void suy(OpaqueRecordAas* target, OpaqueRecordAas* source)
	{
	}

	// Managed3dApi
	internal static bool MeasureControlAddData(void* ctrl, void* data)
	{
		return false;
	}

	// Objects3D
	internal static int ScnObjGetParentCount(SelScnObj* obj, ParentType type)
	{
		return 0;
	}

	internal static SelScnObj* ScnObjGetParent(SelScnObj* obj, ParentType type, int index)
	{
		return null;
	}

	// ConstructionCollection
	internal static int Arr3D_Base_GetConstructionCount(Arr3D_Base* oper)
	{
		return 0;
	}

	internal static SelScnObj* Arr3D_Base_GetConstruction(Arr3D_Base* oper, int index)
	{
		return null;
	}

	// Operation body attributes
	internal static double OperationGetColor(Operation3DBase* operation)
	{
		return 0;
	}

	internal static short OperationGetColorIndex(Operation3DBase* operation)
	{
		return 0;
	}

	internal static void OperationSetColor(Operation3DBase* operation, double value, short index)
	{
	}

	internal static double OperationGetLevel(Operation3DBase* operation)
	{
		return 0;
	}

	internal static short OperationGetLevelIndex(Operation3DBase* operation)
	{
		return 0;
	}

	internal static void OperationSetLevel(Operation3DBase* operation, double value, short index)
	{
	}

	internal static void* OperationGetLayer(Operation3DBase* operation)
	{
		return null;
	}

	internal static void OperationSetLayer(Operation3DBase* operation, void* layer)
	{
	}

	internal static bool OperationGetWireframe(Operation3DBase* operation)
	{
		return false;
	}

	internal static void OperationSetWireframe(Operation3DBase* operation, bool value)
	{
	}

	internal static void* OperationGetMaterial(Operation3DBase* operation, bool coating)
	{
		return null;
	}

	internal static void OperationSetMaterial(Operation3DBase* operation, bool coating, void* material)
	{
	}

	internal static void OperationSetMaterialName(Operation3DBase* operation, bool coating, string name, short varIndex)
	{
	}

	internal static int OperationGetFacet(Operation3DBase* operation)
	{
		return 0;
	}

	internal static void OperationSetFacet(Operation3DBase* operation, int facet)
	{
	}

	internal static double OperationGetMeshDensity(Operation3DBase* operation)
	{
		return 0;
	}
}
