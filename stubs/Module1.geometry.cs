// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the geometry area (bodies, topology, curves, surfaces, measures).
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static bool GetModelGeometryData(SelScnObj* owner, int topol, int type, int method, double* data, int count)
	{
		return false;
	}

	internal static int GetModelBodyCount(SelScnObj* owner, int method)
	{
		return 0;
	}

	internal static int GetModelBody(SelScnObj* owner, int method, int index)
	{
		return 0;
	}

	internal static int CheckBody(int body)
	{
		return 0;
	}

	internal static int GetBodyCheckFault(int body, int index, int* entity)
	{
		return 0;
	}

	internal static int pah(int entity)
	{
		return entity;
	}

	internal static void oyo(int entity)
	{
	}

	internal static void pai(void* memory)
	{
	}

	internal static bool P_F_THREAD(int error)
	{
		return error != 0;
	}

	internal static void P_T_THREAD(int error)
	{
	}

	internal static int PK_MEMORY_free(void* memory)
	{
		return 0;
	}

	internal static int AskTopolFaces(int topol, int* count, int** faces)
	{
		return 0;
	}

	internal static int AskTopolLoops(int topol, int* count, int** loops)
	{
		return 0;
	}

	internal static int AskTopolEdges(int topol, int* count, int** edges)
	{
		return 0;
	}

	internal static int AskTopolVertices(int topol, int* count, int** vertices)
	{
		return 0;
	}

	internal static int GetTopolClass(int topol)
	{
		return 0;
	}

	internal static int GetReferenceTopol(SelScnObj* reference)
	{
		return 0;
	}

	internal static GeometricBody* GetTopolGeometricBody(SelScnObj* owner)
	{
		return null;
	}

	internal static int CreateTopolReference(SelScnObj* owner, int topol)
	{
		return 0;
	}

	internal static bool AskEdgeGeometry(int edge, int* curve, double* interval, bool* sense)
	{
		return false;
	}

	internal static int GetEdgePolyline(int edge, double chordTolerance, double angleTolerance, double maxLength, double** points)
	{
		return 0;
	}

	internal static void ActualizeBody(int body)
	{
	}

	internal static int GetModelGeometryEntity(SelScnObj* owner, int topol, int type, int method)
	{
		return 0;
	}

	internal static int AskSurfaceParams(int surface, double* ranges, bool* periodic)
	{
		return 0;
	}

	internal static int PK_SWEPT_ask(int surface, PK_SWEPT_sf_s* data)
	{
		return 0;
	}

	internal static int PK_SPUN_ask(int surface, PK_SPUN_sf_s* data)
	{
		return 0;
	}

	internal static int PK_BSURF_ask(int surface, PK_BSURF_sf_s* data)
	{
		return 0;
	}

	internal static int PK_BSURF_ask_splinewise(int surface, PK_BSURF_splinewise_sf_s* data)
	{
		return 0;
	}

	internal static int PK_BSURF_ask_piecewise(int surface, int representation, PK_BSURF_piecewise_sf_s* data)
	{
		return 0;
	}

	internal static int AskFaceSurfaceIntersection(int face, int surface, double* box, double* uvbox1, double* uvbox2, double* point, int* n_vectors, PK_VECTOR_s** vectors, int* n_curves, int** curves, PK_INTERVAL_s** bounds, int** types)
	{
		return 0;
	}

	internal static int AskFaceCurveIntersection(int face, int curve, double intervalStart, double intervalEnd, int* n_vectors, PK_VECTOR_s** vectors, UvPoint** uvs, double** ts, int** types)
	{
		return 0;
	}

	internal static void oww(TFM.Quaternion* destination, TFM.Quaternion* source)
	{
		*destination = *source;
	}

	internal static bool oxw(TF_mass_property* property)
	{
		return false;
	}

	internal static double oxv(TF_mass_property* property)
	{
		return 0.0;
	}

	internal static double oxu(TF_mass_property* property)
	{
		return 0.0;
	}

	internal static double oxt(TF_mass_property* property)
	{
		return 0.0;
	}

	internal static TFM.SSE.Vector3d* oxs(TF_mass_property* property)
	{
		return null;
	}

	internal static TFM.SSE.Vector3d* oxr(TF_mass_property* property)
	{
		return null;
	}

	internal static TFM.SSE.Vector3d* oxq(TF_mass_property* property)
	{
		return null;
	}

	internal static double lfn(TFM.SSE.Vector3d* vector, uint index)
	{
		return 0.0;
	}

	internal static double* yvx(TFM.SSE.Vector3d* vector, uint index)
	{
		return (double*)vector + index;
	}

	internal static long phm(NativeLayouts.abi* mesh)
	{
		return 0;
	}

	internal static void phn(NativeLayouts.abi* mesh)
	{
	}

	internal static GKFacet.Triangle* GetFacetTriangle(NativeLayouts.abi* mesh, int index)
	{
		return (GKFacet.Triangle*)@new(152UL);
	}

	internal static void nfp(MeasureResult* result)
	{
	}

	internal static void ncu(void* memory)
	{
	}

	internal static int otw(int curve)
	{
		return curve;
	}

	internal static int pio(int curve)
	{
		return curve;
	}

	internal static void oyy(int* entity)
	{
	}

	internal static void* CAPIGetSceneMap(tf3d.FacetScene* scene)
	{
		return null;
	}

	internal static uint CAPIGetSceneGeomCount(void* map)
	{
		return 0;
	}

	internal static uint CAPIGetSceneGeomId(void* map, uint index)
	{
		return 0;
	}

	internal static tf3d.FacetBody* CAPIGetFacetBody(void* map, uint geomId)
	{
		return (tf3d.FacetBody*)@new(8UL);
	}

	internal static uint CAPIGetBodyId(long body)
	{
		return 0;
	}

	internal static bool CAPIFacetDestroyed(void* map)
	{
		return false;
	}

	internal static void CAPIDestroyScene(tf3d.FacetScene* scene)
	{
	}

	internal static void Delete(void* block, int size)
	{
	}

	internal static void* CAPIGetMeshManager()
	{
		return null;
	}

	internal static void CAPIMeshManager_Release(void* manager, uint mesh)
	{
	}

	internal static float CAPIDefaultRayFar()
	{
		return 0.0f;
	}
}
