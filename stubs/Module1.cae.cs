// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the CAE area.
using SelroLia.Model.Model3D;
using Interop = SelroLia.Model.Model3D.Interop;

internal unsafe partial class Module1
{
	internal static bool tfcae_fa__FEA_Task__HaveShells(tfcae.FEA_Task* p0)
	{
		return false;
	}

	internal static bool tfcae_fa__FEA_Task__HaveBeams(tfcae.FEA_Task* p0, bool p1, bool p2)
	{
		return false;
	}

	internal static void* tfcae_fa__FEA_Task__GetFeaShapeElemCollection(tfcae.FEA_Task* p0)
	{
		return null;
	}

	internal static bool tfcae_fa__FEA_Task__HaveComposites(void* p0)
	{
		return false;
	}

	internal static void tfcae_fa__FEA_Task__ClearResults(tfcae.FEA_Task* p0)
	{
	}

	internal static tfcae.an.FeaInterapolationFactoryHolder* tfcae_fa__FEA_Task__CreateInterpolationFactory(tfcae.FEA_Task* p0)
	{
		return null;
	}

	internal static tfcae.ao.NativeMeshHolder* tfcae_fa__FEA_Task__GetAnalysisMesh(tfcae.FEA_Task* p0)
	{
		return null;
	}

	internal static tfcae.an.InterapolationValueHolder* tfcae_an__FeaInterapolationFactoryHolder__FindPoint(tfcae.an.FeaInterapolationFactoryHolder* p0, double x, double y, double z)
	{
		return null;
	}

	internal static bool tfcae_an__InterapolationValueHolder__GetValue(tfcae.an.InterapolationValueHolder* p0, CTF3DExternalEntity* result, out double value)
	{
		value = 0.0;
		return false;
	}

	internal static void tfcae_ap__RegionHolder__HierarchyTreeEntry__Destructor(tfcae.ap.RegionHolder* p0)
	{
	}

	internal static uint tfcae_ao__NativeMeshHolder__GetVerticesCount(tfcae.ao.NativeMeshHolder* p0)
	{
		return 0;
	}

	internal static bool tfcae_ao__NativeMeshHolder__GetVertex(tfcae.ao.NativeMeshHolder* p0, uint index, out double x, out double y, out double z)
	{
		x = y = z = 0.0;
		return false;
	}

	internal static uint tfcae_ao__NativeMeshHolder__GetElementsCount(tfcae.ao.NativeMeshHolder* p0)
	{
		return 0;
	}

	internal static uint MeshOperGetVerticesCount(MeshOper* p0)
	{
		return 0;
	}

	internal static bool MeshOperGetVertex(MeshOper* p0, uint index, out double x, out double y, out double z)
	{
		x = y = z = 0.0;
		return false;
	}

	internal static uint MeshOperGetEdgesCount(MeshOper* p0)
	{
		return 0;
	}

	internal static uint* MeshOperGetEdgeVertices(MeshOper* p0, uint index, uint* count)
	{
		return null;
	}

	internal static uint MeshOperGetFacesCount(MeshOper* p0)
	{
		return 0;
	}

	internal static uint* MeshOperGetFaceVertices(MeshOper* p0, uint index, uint* count)
	{
		return null;
	}

	internal static uint* MeshOperGetFaceEdges(MeshOper* p0, uint index, uint* count)
	{
		return null;
	}

	internal static uint* MeshOperGetRestraintVertices(MeshOper* p0, tfcae.CTFBase* restraint, uint* count)
	{
		return null;
	}

	internal static int MeshOperGetRestraintObjectsCount(MeshOper* p0, tfcae.CTFBase* restraint)
	{
		return 0;
	}

	internal static int* MeshOperGetRestraintObjectIndices(MeshOper* p0, tfcae.CTFBase* restraint, int objectIndex, int* count)
	{
		return null;
	}

	internal static uint* MeshOperStructGetElementVertices(MeshOperStruct* p0, int index, uint* count)
	{
		return null;
	}

	internal static uint* MeshOperStructGetElementEdges(MeshOperStruct* p0, int index, uint* count)
	{
		return null;
	}

	internal static uint* MeshOperStructGetElementFaces(MeshOperStruct* p0, int index, uint* count)
	{
		return null;
	}

	internal static int MeshOperStructGetElementType(MeshOperStruct* p0, int index)
	{
		return 0;
	}

	internal static uint* MeshOperStructGetPartVertices(MeshOperStruct* p0, int partIndex, uint* count)
	{
		return null;
	}

	internal static uint* MeshOperStructGetPartEdges(MeshOperStruct* p0, int partIndex, uint* count)
	{
		return null;
	}

	internal static uint* MeshOperStructGetPartFaces(MeshOperStruct* p0, int partIndex, uint* count)
	{
		return null;
	}

	internal static Interop.tfcae.filter_ptr* CreateClipPlaneFilter(Interop.tfcae.filter_ptr* p0, Interop.tfcae.FEA_Task* task, bool onlyClipPlane, double* plane)
	{
		return p0;
	}

	internal static Interop.tfcae.filter_ptr* CreateGeometryFilter(Interop.tfcae.filter_ptr* p0, Interop.tfcae.FEA_Task* task, bool allCellPoints, tfcae.ap.RegionHolder* region)
	{
		return p0;
	}

	internal static Interop.tfcae.filter_ptr* CreateValueRangeFilter(Interop.tfcae.filter_ptr* p0, Interop.tfcae.FEA_Task* task, double min, double max, bool allCellValues, CTF3DExternalEntity* result)
	{
		return p0;
	}

	internal static Interop.tfcae.filter_ptr* CreateStudyFilter(Interop.tfcae.filter_ptr* p0, Interop.tfcae.FEA_Task* task, uint filterIndex)
	{
		return p0;
	}

	internal static void ApplyStudyFilter(Interop.tfcae.FEA_Task* task, uint filterIndex, bool onlyClipPlane, bool haveRange, double min, double max, CTF3DExternalEntity* result, tfcae.ap.RegionHolder* region)
	{
	}

	internal static void ReleaseStudyFilter(Interop.tfcae.FEA_Task* task, uint filterIndex)
	{
	}

	internal static ad.UserStudyData* opm(CGarbezo32Doc* p0)
	{
		return null;
	}

	internal static void* opu(ad.UserStudyData* p0, int p1, int p2, int p3, int p4, int p5, int p6, float p7, float p8, float p9, float p10, float p11, float p12)
	{
		return null;
	}

	internal static void* opt(ad.UserStudyData* p0, ulong p1, ulong p2)
	{
		return null;
	}

	internal static void FillUserStudyResult(void* result, void* geometry, ulong indexOffset, float* values, ulong count)
	{
	}

	internal static bool SetUserStudyResultUnit(void* editor, CTF3DExternalEntity* result, tftypes.Unit* unit, bool convertValues)
	{
		return false;
	}
}
