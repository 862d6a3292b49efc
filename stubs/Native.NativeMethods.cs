// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the kernel's NativeMethods entry points and the native structs they take.
using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.ConductorModel;

namespace SelroLia
{
	internal static unsafe partial class NativeMethods
	{
		internal struct FillHole
		{
		}

		internal struct Keyseat
		{
			internal tfaux.RealParameter* GetRealParameter(int index, Property.RealParameterType type) { return null; }
			internal void SetRealParameter(int index, Property.RealParameterType type, double value, int varIndex, void* units, bool regenerate) { }

			internal struct Property
			{
				internal enum RealParameterType
				{
					OffsetFromEndFace,
					OffsetFromSideFace,
					Angle,
					TangentOffset
				}
			}
		}

		internal enum FILL_METHOD
		{
			TRIM_TO_HOLE,
			FILL,
			CUT
		}

		internal enum FILL_PREFERENCE_MODE
		{
			SMOOTH,
			PREFER_PLAIN,
			PLAIN_ONLY
		}

		internal enum FILL_TOPOLOGY
		{
			MULTIPLE,
			MINIMAL
		}

		internal static FILL_METHOD GetFillHoleMethod(FillHole* operation, int contour) { return default(FILL_METHOD); }
		internal static void SetFillHoleMethod(FillHole* operation, int contour, FILL_METHOD method) { }
		internal static FILL_PREFERENCE_MODE GetFillPreferenceMode(FillHole* operation, int contour) { return default(FILL_PREFERENCE_MODE); }
		internal static void SetFillPreferenceMode(FillHole* operation, int contour, FILL_PREFERENCE_MODE mode) { }
		internal static FILL_TOPOLOGY GetFillTopology(FillHole* operation, int contour) { return default(FILL_TOPOLOGY); }
		internal static void SetFillTopology(FillHole* operation, int contour, FILL_TOPOLOGY topology) { }
		internal static int GetFillCount(FillHole* operation) { return 0; }
		internal static void AddFillContour(FillHole* operation, int contour) { }
		internal static void RemoveFillContour(FillHole* operation, int contour) { }
		internal static void ClearFillContours(FillHole* operation) { }
		internal static int GetContourCount(FillHole* operation, int contour) { return 0; }
		internal static void AddEdgeToContour(FillHole* operation, int contour, int index, IntPtr edge) { }
		internal static void RemoveEdgeFromContour(FillHole* operation, int contour, int index) { }
		internal static void ClearContourEdges(FillHole* operation, int contour) { }
		internal static void SetContourEdge(FillHole* operation, int contour, int index, IntPtr edge) { }
		internal static IntPtr GetContourEdge(FillHole* operation, int contour, int index) { return IntPtr.Zero; }
		internal static bool GetFillHoleAttach(FillHole* operation) { return false; }
		internal static void SetFillHoleAttach(FillHole* operation, bool attach, bool regenerate) { }

		internal static TFPath3dPipe.TFPointGeomFixChain* GetPointGeomFixChain(TFPath3dPipe.TFGeomFixChainManager* manager, int index) { return null; }
		internal static void SetSurface(TFPath3dPipe.TFPointGeomFixChain* chain, SelScnObj* owner, EGeometricMethod method, EGeometricType type) { }
		internal static void SetPosition(TFPath3dPipe.TFPointGeomFixChain* chain, SelScnObj* owner, EGeometricMethod method, EGeometricType type) { }
		internal static bool IsIntegratedPosition(TFPath3dPipe.TFPointGeomFixChain* chain) { return false; }
		internal static bool IsSetLCS(TFPath3dPipe.TFPointGeomFixChain* chain) { return false; }
		internal static void SetLCS(TFPath3dPipe.TFPointGeomFixChain* chain, SelScnObj* owner, EGeometricMethod method, EGeometricType type, bool recalculatePosition) { }
		internal static void ResetLCS(TFPath3dPipe.TFPointGeomFixChain* chain) { }
		internal static void* GetObjectHandle(CTFObject* obj) { return obj; }

		internal static void delete(void* pointer, ulong size) { }
		internal static void DestroyUserGraphic(tfcae.FeaUserGraphic* graphic) { }
		internal static MeshOperStruct* GetMeshStruct(MeshOper* mesh, int index) { return null; }
		internal static void CopyRecord(OpaqueRecordPe* target, OpaqueRecordPe* source) { }
		internal static void DestroyRecord(OpaqueRecordPe* record) { }
		internal static void DeleteBody(int body) { }
		internal static void* BodyRepresentationGetOwner(CTFBodyRepresentation* representation) { return null; }
		internal static mnp3d.IChainEditorHost* CreateChainEditorHost(SelScnObj* obj) { return (mnp3d.IChainEditorHost*)Module1.@new(8); }
		internal static void SetEditedObject(mnp3d.TFModalDialogChainEditorHost* host, SelScnObj* obj) { }
		internal static void TFLog(TFLogSeverity severity, string message) { }
		internal static void ApplyChainTransformation(mnp3d.TFModalDialogChainEditorHost* host, SelScnObj* obj) { }
		internal static void DestroyChainEditView(mnp3d.IChainEditView* view) { }
		internal static int GetObjectIdChainCount(CTFObject* obj) { return 0; }
		internal static TFObjectID* GetObjectIdChainElement(CTFObject* obj, int index) { return (TFObjectID*)Module1.@new((ulong)sizeof(TFObjectID)); }
		internal static int GetSelectionCount(CSelectionContainer* container) { return 0; }
		internal static CTFObject* GetSelectedObject(CSelectionContainer* container, int index) { return null; }
		internal static void SelectConductorSetItem(CSelectionContainer* container, CTFHarness* owner, int index) { }
		internal static void SelectSubFragmentPath(CSelectionContainer* container, CTFObject* fragment, TFObjectID* path, int count) { }
		internal static void View3DZoom(CTf3DView* view, double ratio) { }
		internal static void View3DExecuteCommand(CTf3DView* view, uint command) { }
		internal static void View3DSetActiveWorkplane(CTf3DView* view, global::Workplane* workplane, bool first, bool second, long extra) { }
		internal static CDecoration3DBase* View3DPickDecoration(CTf3DView* view, int x, int y, float tolerance, CDecoration3DBase* decoration, SelroLia.Model.Model3D.FloatVector* point) { return null; }
		internal static bool View3DOrthogonalizeCamera(CTf3DView* view, CTFObject* @object) { return false; }
		internal static double BodyRotationGetAngVel(tfcae.CTFBodyRotation* rotation) { return 0; }
		internal static void BodyRotationSetAngVel(tfcae.CTFBodyRotation* rotation, double value) { }
		internal static double BodyRotationGetTorque(tfcae.CTFBodyRotation* rotation) { return 0; }
		internal static void BodyRotationSetTorque(tfcae.CTFBodyRotation* rotation, double value) { }
		internal static double ForceGetForce(tfcae.CTFForce* force) { return 0; }
		internal static void ForceSetForce(tfcae.CTFForce* force, double value) { }
		internal static double SpringForceGetForce(tfcae.CTFSpringForce* spring) { return 0; }
		internal static void SpringForceSetForce(tfcae.CTFSpringForce* spring, double value) { }
		internal static double SpringForceGetControl(tfcae.CTFSpringForce* spring) { return 0; }
		internal static void SpringForceSetControl(tfcae.CTFSpringForce* spring, double value) { }
		internal static double SpringForceGetCompression(tfcae.CTFSpringForce* spring) { return 0; }
		internal static void SpringForceSetCompression(tfcae.CTFSpringForce* spring, double value) { }
		internal static double SpringForceGetStretching(tfcae.CTFSpringForce* spring) { return 0; }
		internal static void SpringForceSetStretching(tfcae.CTFSpringForce* spring, double value) { }
		internal static double MomentGetTorque(tfcae.CTFMoment* moment) { return 0; }
		internal static void MomentSetTorque(tfcae.CTFMoment* moment, double value) { }
		internal static void DestroyValueHolder(NativeLayouts.Blob8Long130* holder) { }
		internal static void DestroyFactoryHolder(NativeLayouts.Blob8Long129* holder) { }
	}
}

internal enum TFLogSeverity
{
	Warning
}

internal struct CTFBodyRepresentation
{
}

internal struct CSelectionContainer
{
}

namespace tfcae
{
	internal struct FeaUserGraphic
	{
	}

	internal struct CTFBodyRotation
	{
	}

	internal struct CTFForce
	{
	}

	internal struct CTFSpringForce
	{
	}

	internal struct CTFMoment
	{
	}
}

namespace NativeLayouts
{
	internal struct Blob8Long129
	{
	}

	internal struct Blob8Long130
	{
	}
}
