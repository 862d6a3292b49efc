/*
 * Copies index and vertex data out of native mesh results into managed lists and arrays. Each
 * native getter returns a pointer and writes the item count through &count. The shared helpers
 * then copy exactly that many entries.
 */
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;

internal unsafe partial class Module1
{
	/// <summary>
	/// Appends rather than clears, so callers can collect several results into one list; a count of
	/// 0 adds nothing.
	/// </summary>
	private static void AddMeshIndices(List<uint> list, uint* items, uint count)
	{
		for (uint i = 0; i < count; i++)
			list.Add(items[i]);
	}

	internal static void MeshOperGetEdge(MeshOper* mesh, uint index, List<uint> vertices)
	{
		uint count = 0;
		uint* items = MeshOperGetEdgeVertices(mesh, index, &count);
		AddMeshIndices(vertices, items, count);
	}

	/// <summary>
	/// count is reused for the second native call, which overwrites it before the edges are copied.
	/// </summary>
	internal static void MeshOperGetFace(MeshOper* mesh, uint index, List<uint> vertices, List<uint> edges)
	{
		uint count = 0;
		uint* items = MeshOperGetFaceVertices(mesh, index, &count);
		AddMeshIndices(vertices, items, count);
		items = MeshOperGetFaceEdges(mesh, index, &count);
		AddMeshIndices(edges, items, count);
	}

	/// <summary>
	/// Vertices for which MeshOperGetVertex returns false are skipped, so the list can be shorter
	/// than count.
	/// </summary>
	internal static List<BasePoint3D> MeshOperGetVerticesByRestraint(MeshOper* mesh, tfcae.CTFBase* restraint)
	{
		uint count = 0;
		uint* items = MeshOperGetRestraintVertices(mesh, restraint, &count);
		List<BasePoint3D> vertices = new List<BasePoint3D>();
		for (uint i = 0; i < count; i++)
		{
			double x, y, z;
			if (MeshOperGetVertex(mesh, items[i], out x, out y, out z))
				vertices.Add(new Point3D(x, y, z));
		}
		return vertices;
	}

	/// <summary>
	/// Produces one inner list per restraint object, in native order; with zero objects the outer
	/// list is empty.
	/// </summary>
	internal static List<List<int>> MeshOperGetIndicesByRestraint(MeshOper* mesh, tfcae.CTFBase* restraint)
	{
		List<List<int>> indices = new List<List<int>>();
		int objects = MeshOperGetRestraintObjectsCount(mesh, restraint);
		for (int i = 0; i < objects; i++)
		{
			int count = 0;
			int* items = MeshOperGetRestraintObjectIndices(mesh, restraint, i, &count);
			List<int> list = new List<int>();
			for (int j = 0; j < count; j++)
				list.Add(items[j]);
			indices.Add(list);
		}
		return indices;
	}

	/// <summary>
	/// Returns a new array, which is empty when count is 0.
	/// </summary>
	private static uint[] MeshIndices(uint* items, uint count)
	{
		List<uint> list = new List<uint>();
		AddMeshIndices(list, items, count);
		return list.ToArray();
	}

	internal static void MeshOperStructGetElement(MeshOperStruct* meshStruct, int index, out uint[] vertices, out uint[] edges, out uint[] faces, out SelroLia.Model.Model3D.MeshModel.FiniteElementType type)
	{
		uint count = 0;
		uint* items = MeshOperStructGetElementVertices(meshStruct, index, &count);
		vertices = MeshIndices(items, count);
		items = MeshOperStructGetElementEdges(meshStruct, index, &count);
		edges = MeshIndices(items, count);
		items = MeshOperStructGetElementFaces(meshStruct, index, &count);
		faces = MeshIndices(items, count);
		// The native element type is cast straight to FiniteElementType, so a value with no
		// matching name still comes through unchanged.
		type = (SelroLia.Model.Model3D.MeshModel.FiniteElementType)MeshOperStructGetElementType(meshStruct, index);
	}

	internal static void MeshOperStructGetPart(MeshOperStruct* meshStruct, int partIndex, List<uint> vertices, List<uint> edges, List<uint> faces)
	{
		uint count = 0;
		uint* items = MeshOperStructGetPartVertices(meshStruct, partIndex, &count);
		AddMeshIndices(vertices, items, count);
		items = MeshOperStructGetPartEdges(meshStruct, partIndex, &count);
		AddMeshIndices(edges, items, count);
		items = MeshOperStructGetPartFaces(meshStruct, partIndex, &count);
		AddMeshIndices(faces, items, count);
	}
}
