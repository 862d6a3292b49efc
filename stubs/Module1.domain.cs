// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the domain area (sheet metal, beams and fixture sets, pictures, scenarios, external and imported operations, the variables window).
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	private static void* DomainBlock(int size)
	{
		byte* block = (byte*)Marshal.AllocHGlobal(size);
		for (int i = 0; i < size; i++)
			block[i] = 0;
		return block;
	}

	// Common
	internal static CGarbezo32Doc* CTFObject_GetDocument(CTFObject* obj)
	{
		return null;
	}

	internal static CGarbezo32Doc* ObjGetDocument(CTFObject* obj)
	{
		return (CGarbezo32Doc*)DomainBlock(sizeof(CGarbezo32Doc));
	}

	internal static ulong nisl_array_size(NativeLayouts.dd* array)
	{
		return 0;
	}

	internal static string MarshalString(char* text)
	{
		return text != null ? new string(text) : null;
	}

	internal static int MoveWindow(CWnd* wnd, int x, int y, int width, int height, int repaint)
	{
		return 0;
	}

	// Scenario
	internal static uint TFReference_StageProperty_GetDuration(TFReference.StageProperty* property)
	{
		return 0;
	}

	internal static void TFReference_StageProperty_SetDuration(TFReference.StageProperty* property, uint duration)
	{
	}

	internal static uint TFReference_StageProperty_GetPause(TFReference.StageProperty* property)
	{
		return 0;
	}

	internal static void TFReference_StageProperty_SetPause(TFReference.StageProperty* property, uint pause)
	{
	}

	internal static TFReference.StageProperty* TFReference_ScenarioObjects_GetStageProperty(CTFScenario* scenario, uint stage)
	{
		return null;
	}

	internal static SelroLia.GeomFixes.GeomFixChain* TFReference_ScenarioObjects_GetAction(CTFScenario* scenario, uint stage, uint step, bool forSet)
	{
		return null;
	}

	internal static uint TFReference_ScenarioObjects_GetActionCount(CTFScenario* scenario, uint stage, bool all)
	{
		return 0;
	}

	internal static void TFReference_ScenarioObjects_InsertAction(CTFScenario* scenario, uint stage, uint step, string actionName)
	{
	}

	internal static void TFReference_ScenarioObjects_RemoveAction(CTFScenario* scenario, uint stage, uint step)
	{
	}

	internal static LCSystem2Dto3D* TFReference_ScenarioObjects_GetLocalCoordinateSystem(CTFScenario* scenario, uint stage, uint step)
	{
		return null;
	}

	internal static TFReference.ScenarioObjects* TFReference_ScenarioObjects_GetObjects(CTFScenario* scenario, uint stage, uint step)
	{
		return null;
	}

	internal static NativeLayouts.dd* TFReference_ScenarioObjects_GetObjects(TFReference.ScenarioObjects* objects)
	{
		return null;
	}

	internal static TFObjectID* TFReference_ScenarioObjects_GetObjects_get_element(NativeLayouts.dd* array, uint index)
	{
		return (TFObjectID*)DomainBlock(sizeof(TFObjectID));
	}

	internal static CTFTransfObj* TFReference_ScenarioObjects_GetObject3D(TFReference.ScenarioObjects* objects, uint index, CGarbezo32Doc* document, bool load, bool forSet)
	{
		return null;
	}

	internal static TFObjectID* TFReference_ScenarioObjects_AddObject(TFReference.ScenarioObjects* objects, CTFObject* obj)
	{
		return (TFObjectID*)DomainBlock(sizeof(TFObjectID));
	}

	internal static void TFReference_ScenarioObjects_RemoveObject(TFReference.ScenarioObjects* objects, TFObjectID* id)
	{
	}

	internal static SelroLia.GeomFixes.GeomFixChain* TFReference_GeomFixChain_GetFixChain(SelroLia.GeomFixes.GeomFixChain* chain)
	{
		return chain;
	}

	internal static string TFReference_GeomFixChain_GetName(SelroLia.GeomFixes.GeomFixChain* chain)
	{
		return null;
	}

	// Imported operation
	internal static ImportOper* ImportOper_CreateExternalShell(CGarbezo32Doc* document, CTFObject** operations, int count, int type, double alpha, double offset, bool derivedMass)
	{
		return null;
	}

	internal static ObjectVisualProperty* Operation3DBase_GetVisualProperty(Operation3DBase* operation)
	{
		return null;
	}

	internal static bool ObjectVisualProperty_GetMaterialsFromSource(ObjectVisualProperty* property)
	{
		return false;
	}

	internal static void ObjectVisualProperty_SetMaterialsFromSource(ObjectVisualProperty* property, bool fromSource)
	{
	}

	internal static LCSystem2Dto3D* TransfObj_GetSourceLCS(CTFTransfObj* obj)
	{
		return null;
	}

	internal static void TransfObj_SetSourceLCS(CTFTransfObj* obj, LCSystem2Dto3D* lcs, bool commit)
	{
	}

	// External operations
	internal static int GRObjects_GetCount(CGarbezo32Doc* document, GRTypes type, int typeId)
	{
		return 0;
	}

	internal static CTFObject* GRObjects_GetAt(CGarbezo32Doc* document, GRTypes type, int typeId, int index)
	{
		return null;
	}

	// Assembly component
	internal static string AssemblyComponent_GetName(tf3d.AssemblyComponent* component)
	{
		return null;
	}

	// Fixture set
	internal static int FixtureSet_GetOperandCount(tf3d.metalware.Joint* joint, int operandsType)
	{
		return 0;
	}

	internal static CTFObject* FixtureSet_GetOperand(tf3d.metalware.Joint* joint, int operandsType, int index)
	{
		return null;
	}

	internal static int FixtureSet_GetOperandPathCount(tf3d.metalware.Joint* joint, int operandsType, int index)
	{
		return 0;
	}

	internal static TFObjectID* FixtureSet_GetOperandPathElement(tf3d.metalware.Joint* joint, int operandsType, int index, int element)
	{
		return (TFObjectID*)DomainBlock(sizeof(TFObjectID));
	}

	// Variables window
	internal static VariablesWndProxy* VariablesWndProxy_Create(FragOper* fragment, IntPtr parent)
	{
		return null;
	}

	internal static void VariablesWndProxy_Destroy(VariablesWndProxy* wnd)
	{
	}
}
