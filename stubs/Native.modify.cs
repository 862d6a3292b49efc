// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs, enums and helpers of the body-modifying operations (boolean, blends, shell, taper, thread, hole, cut, copies).

internal struct OpaqueRecordPe
{
}

internal struct SelScnObj
{
}

internal struct BoolOper
{
	internal enum ESelectType
	{
		Remove,
		Save
	}
}

internal enum BoolOperationType
{
	Union,
	Intersection,
	Subtraction
}

internal unsafe struct ShellOper
{
	internal SrcBodyParam tagSrcBodyParamSt;

	internal struct SrcBodyParam
	{
		internal void* pvTarget;
	}
}

internal struct ShellAttrib
{
}

internal struct TaperOper
{
}

internal struct BlendOper
{
}

internal struct BlendAttrib
{
}

internal struct BlendAttribArray
{
}

internal unsafe struct ReflectOperation
{
	internal void SetSurface(SelScnObj* surface, EGeometricMethod method)
	{
	}
}

internal struct ThreadsProvider
{
}

internal struct Arr3D_Base
{
}

internal struct Arr3D_Point
{
}

internal enum FFBlendMode
{
	FFMODE_NOTCH,
	FFMODE_PROPAGATE,
	FFMODE_G2,
	FFMODE_CHAMF,
	FFMODE_HELP,
	FFMODE_ALTHELP
}

internal enum FFCutMode
{
	FFCUT_LTRUE,
	FFCUT_CUT1,
	FFCUT_CUT2,
	FFCUT_CUT,
	FFCUT_SOLID,
	FFCUT_ATTACH,
	FFCUT_FULL
}

internal enum FFPlaneOrientation
{
	FFORIEN_ROLLBALL,
	FFORIEN_DISK,
	FFORIEN_ISO
}

internal enum _RPARAM
{
	PARAM_EDGES_OBJECT,
	PARAM_TFACE_OBJECT,
	PARAM_IMPRINT_DIRECTION
}

internal static unsafe class UtilityImport
{
	internal static void* objGetStoreFromModel(void* model)
	{
		return null;
	}

	internal static void* ussGetUnitsSystem(void* store)
	{
		return null;
	}

	internal static void* ussGetAngleUnitsSystem(void* store)
	{
		return null;
	}
}

unsafe partial struct FFBlendOper
{
	internal void InsertFace(IdentifyElem* face)
	{
	}

	internal void DeleteFace(int index)
	{
	}

	internal void ClearFace()
	{
	}

	internal int get_NumFace()
	{
		return 0;
	}

	internal bool get_FaceSense()
	{
		return false;
	}

	internal void set_FaceSense(bool sense)
	{
	}

	internal void InsertFace1(IdentifyElem* face)
	{
	}

	internal void DeleteFace1(int index)
	{
	}

	internal void ClearFace1()
	{
	}

	internal int get_NumFace1()
	{
		return 0;
	}

	internal bool get_FaceSense1()
	{
		return false;
	}

	internal void set_FaceSense1(bool sense)
	{
	}

	internal Path2Dto3D* get_Generator()
	{
		return null;
	}

	internal void set_Generator(Path2Dto3D* path)
	{
	}

	internal Point2Dto3D* get_HelpFirst()
	{
		return null;
	}

	internal void set_HelpFirst(Point2Dto3D* point)
	{
	}

	internal bool TestMode(FFBlendMode mode)
	{
		return false;
	}

	internal void SetMode(FFBlendMode mode)
	{
	}

	internal void ClearMode(FFBlendMode mode)
	{
	}

	internal bool IsPlane(FFPlaneOrientation orientation)
	{
		return false;
	}

	internal void SetPlane(FFPlaneOrientation orientation)
	{
	}

	internal void ClearPlane(FFPlaneOrientation orientation)
	{
	}

	internal void AddCliffEdge(IdentifyElem* edge)
	{
	}

	internal void AddTangentEdge(IdentifyElem* edge)
	{
	}

	internal void AddConicEdge(IdentifyElem* edge)
	{
	}

	internal void AddInvTangentEdge(IdentifyElem* edge)
	{
	}

	internal void AddInvConicEdge(IdentifyElem* edge)
	{
	}

	internal void DeleteEdge(int index)
	{
	}

	internal void ClearEdge()
	{
	}

	internal int get_NumEdge()
	{
		return 0;
	}

	internal bool WallsTrimTest(FFCutMode mode)
	{
		return false;
	}

	internal void WallsTrimSet(FFCutMode mode)
	{
	}

	internal void WallsTrimReset(FFCutMode mode)
	{
	}
}

unsafe partial struct F2TaperOper
{
	internal enum taper_edge_method
	{
		TAPER_EDGE_DEFAULT,
		TAPER_EDGE_ISOCLINE,
		TAPER_EDGE_SURFACE,
		TAPER_EDGE_TRANSL
	}

	internal enum taper_method
	{
		TAPER_ISOCLINE,
		TAPER_CURVE,
		TAPER_SURFACE
	}

	internal enum taper_miter
	{
		TAPER_NOMITER,
		TAPER_ONREF,
		TAPER_TOFACE,
		TAPER_ATOPEN
	}

	internal enum taper_corner
	{
		TAPER_CORNER_EXTEND,
		TAPER_CORNER_PLANE
	}

	internal enum taper_concave
	{
		TAPER_NOCONCAVE,
		TAPER_CONCAVE_ROUND,
		TAPER_CONCAVE_PLANE,
		TAPER_CONCAVE_MIX
	}

	internal Operation3DBase* get_taper_source_dep()
	{
		return null;
	}

	internal void set_taper_source(Operation3DBase* source)
	{
	}

	internal Operation3DBase* get_parting_body_dep()
	{
		return null;
	}

	internal void set_parting_body(Operation3DBase* body)
	{
	}

	internal void set_parting_sheet(EGeometricType type, EGeometricMethod method, CTFObject* owner)
	{
	}

	internal void set_pull_direction(EGeometricType type, EGeometricMethod method, CTFObject* owner)
	{
	}

	internal void set_pull_point_1(EGeometricType type, EGeometricMethod method, CTFObject* owner)
	{
	}

	internal void set_pull_point_2(EGeometricType type, EGeometricMethod method, CTFObject* owner)
	{
	}

	internal bool get_pull_reverse()
	{
		return false;
	}

	internal void set_pull_reverse(bool reverse)
	{
	}

	internal int get_top_edge_count_dep()
	{
		return 0;
	}

	internal void set_top_edge(int index, IdentifyElem* edge)
	{
	}

	internal void set_top_edge_method(int index, taper_edge_method method)
	{
	}

	internal void set_top_edge_save(int index, bool save)
	{
	}

	internal void set_top_edge_replace(int index, bool replace)
	{
	}

	internal void delete_all_top_edges_dep()
	{
	}

	internal int get_bottom_edge_count_dep()
	{
		return 0;
	}

	internal void set_bottom_edge(int index, IdentifyElem* edge)
	{
	}

	internal void set_bottom_edge_method(int index, taper_edge_method method)
	{
	}

	internal void set_bottom_edge_save(int index, bool save)
	{
	}

	internal void set_bottom_edge_replace(int index, bool replace)
	{
	}

	internal void delete_all_bottom_edges_dep()
	{
	}

	internal taper_method get_taper_method()
	{
		return default(taper_method);
	}

	internal void set_taper_method(taper_method method)
	{
	}

	internal taper_miter get_taper_miter()
	{
		return default(taper_miter);
	}

	internal void set_taper_miter(taper_miter miter)
	{
	}

	internal taper_corner get_taper_corner()
	{
		return default(taper_corner);
	}

	internal void set_taper_corner(taper_corner corner)
	{
	}

	internal taper_concave get_taper_concave()
	{
		return default(taper_concave);
	}

	internal void set_taper_concave(taper_concave concave)
	{
	}

	internal bool get_taper_source_save()
	{
		return false;
	}

	internal void set_taper_source_save(bool save)
	{
	}

	internal int get_top_faces_count_dep()
	{
		return 0;
	}

	internal void set_top_faces(int index, IdentifyElem* face)
	{
	}

	internal void delete_all_top_faces_dep()
	{
	}

	internal int get_bottom_faces_count_dep()
	{
		return 0;
	}

	internal void set_bottom_faces(int index, IdentifyElem* face)
	{
	}

	internal void delete_all_bottom_faces_dep()
	{
	}
}

unsafe partial struct CloneOperation
{
	internal bool fCopyAll;

	internal void SetCopyAll(bool copyAll, bool regenerate)
	{
	}

	internal LCSystem2Dto3D* GetSource()
	{
		return null;
	}

	internal void SetSource(LCSystem2Dto3D* source, bool regenerate)
	{
	}

	internal LCSystem2Dto3D* GetTarget()
	{
		return null;
	}

	internal void SetTarget(LCSystem2Dto3D* target, bool regenerate)
	{
	}
}

unsafe partial struct CutOper
{
	internal Operation3DBase* get_Operator()
	{
		return null;
	}

	internal void set_Operator(Operation3DBase* operation)
	{
	}

	internal Section* GetSection(int index)
	{
		return null;
	}

	internal int GetSectionCount()
	{
		return 0;
	}

	internal void RemoveSection(int index)
	{
	}

	internal void AddSection(Section* section)
	{
	}

	internal EuclideanWorkplane* GetWorkingPlane(int index)
	{
		return null;
	}

	internal int GetWorkingPlaneCount()
	{
		return 0;
	}

	internal void RemoveWorkingPlane(int index)
	{
	}

	internal void AddWorkingPlane(EuclideanWorkplane* workplane)
	{
	}

	internal bool IsMultiSection()
	{
		return false;
	}

	internal void SetOffset(int index, double value, int varIndex, bool regenerate)
	{
	}

	internal bool GetPipeOrientation(int index, void* data)
	{
		return false;
	}

	internal void SetPipeOrientation(int index, bool orientation, int varIndex, bool regenerate)
	{
	}
}

unsafe partial struct FaceDeleteOper
{
	internal byte get_independent_healing()
	{
		return 0;
	}

	internal void set_independent_healing(byte healing)
	{
	}

	internal int get_faces_count()
	{
		return 0;
	}

	internal IdentifyElem* get_face(int index)
	{
		return null;
	}
}

namespace tf3d
{
	internal static unsafe class Model1
	{
		internal static void* getSweepData(SweepOper* oper)
		{
			return null;
		}

		internal static void getTerminalPointProp(tfecad.HarnessSegmentTerminalPointProp* prop, CTFHarness* harness, tfecad.HarnessSegmentTerminalPointProp.Index index)
		{
		}

		internal static void getSegmentPointProp(tfecad.HarnessSegmentPointProp* prop, CTFHarness* harness, uint segmentIndex, uint pointIndex)
		{
		}

		internal static void getSegmentControlPointsProp(tfecad.HarnessSegmentControlPointsProp* prop, CTFHarness* harness, uint segmentIndex)
		{
		}

		internal static void getSegmentBaseGeomsProp(tfecad.HarnessSegmentBaseGeomsProp* prop, CTFHarness* harness, uint segmentIndex)
		{
		}
	}
}

namespace tf3d.undercut
{
	internal struct UndercutOper
	{
	}
}

namespace tfecad
{
	internal struct HarnessSegmentTerminalPointProp
	{
		internal enum Index
		{
		}
	}

	internal struct HarnessSegmentPointProp
	{
	}

	internal struct HarnessSegmentControlPointsProp
	{
	}

	internal struct HarnessSegmentBaseGeomsProp
	{
	}
}

namespace ATL
{
	internal unsafe struct NativeTextHandle
	{
		internal char* Str()
		{
			return null;
		}
	}
}

namespace SelroLia.XmlDB.Thread
{
	public enum ThreadSide
	{
	}

	internal struct Data
	{
		internal struct Value
		{
		}

		internal struct Diameter
		{
		}

		internal struct Standard
		{
		}
	}
}

partial struct Hole3D
{
	internal enum EHoleType
	{
		TO_FIRST,
		TO_LAST,
		TO_DEPTH,
		TO_FACE
	}

	internal enum FindBaseFaceMode
	{
		DEFAULT,
		NEAREST_BY_AXIS,
		FIRST_WITH_AXIS
	}
}

namespace SelroLia.Model.Model3D
{
	internal static unsafe class Basis
	{
		internal static void* CMGetAttributes(void* obj)
		{
			return null;
		}

		internal static bool GetLogical(void* attributes, int flag)
		{
			return false;
		}

		internal static void SetLogical(void* attributes, int flag, bool value)
		{
		}
	}

	internal static unsafe class Functions
	{
		internal static IdentifyElem* ShellOperGetMidpoint(ShellOper* oper, int index)
		{
			return null;
		}

		internal static void ShellOperDeleteMidpoint(ShellOper* oper, IdentifyElem* face)
		{
		}

		internal static void ShellOperDeleteAllMidpoint(ShellOper* oper, bool regenerate)
		{
		}

		internal static int ShellOperCountMidpoint(ShellOper* oper)
		{
			return 0;
		}

		internal static bool ShellOperGetStore(ShellOper* oper)
		{
			return false;
		}

		internal static void ShellOperSetStore(ShellOper* oper, bool store)
		{
		}
	}
}

unsafe partial struct FaceSeparateOper
{
	internal int get_faces_count()
	{
		return 0;
	}

	internal IdentifyElem* get_face(int index)
	{
		return null;
	}
}

unsafe partial struct FaceTransformOper
{
	internal int get_faces_count()
	{
		return 0;
	}

	internal IdentifyElem* get_face(int index)
	{
		return null;
	}
}

unsafe partial struct ImprintOper
{
	internal int get_target_faces_count()
	{
		return 0;
	}

	internal IdentifyElem* get_target_face(int index)
	{
		return null;
	}
}

unsafe partial struct Operation3DBase
{
	internal bool GetStatus(OPER_STATUS status)
	{
		return false;
	}

	internal void SetStatus(OPER_STATUS status)
	{
	}

	internal void ResetStatus(OPER_STATUS status)
	{
	}

	internal void* GetVisualProperty()
	{
		return null;
	}

	internal bool GetSimplify()
	{
		return false;
	}

	internal void SetPipeSimplify(bool simplify, bool regenerate)
	{
	}
}

partial struct ObjectVisualProperty
{
	internal bool GetFromSource()
	{
		return false;
	}

	internal void SetFromSource(bool fromSource)
	{
	}
}
