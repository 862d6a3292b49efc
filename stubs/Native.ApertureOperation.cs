// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the kernel's entry points that Model3DObjects.cs imports with `using static` (material operation, topology type of a reference).

internal enum VariableType
{
	TOPVertex,
	TOPEdge,
	TOPLoop,
	TOPFace
}

namespace SelroLia.Model.Model3D.Operations
{
	internal static unsafe class ApertureOperation
	{
		internal static VariableType IsA(CTFObject* obj) { return default(VariableType); }

		internal static void Cpp_MaterialOperation_AddFace(MaterialOper* oper, uint group, IdentifyElem* face) { }
		internal static void Cpp_MaterialOperation_RemoveFace(MaterialOper* oper, IdentifyElem* face) { }
		internal static int Cpp_MaterialOperation_GetFaceCount(MaterialOper* oper, uint group) { return 0; }
		internal static void* Cpp_MaterialOperation_GetFace(MaterialOper* oper, uint group, int index) { return null; }
		internal static void* Cpp_MaterialOperation_GetFaceMaterial(MaterialOper* oper, uint group, int index) { return null; }
		internal static void Cpp_MaterialOperation_AddGroup(MaterialOper* oper) { }
		internal static void Cpp_MaterialOperation_RemoveGroup(MaterialOper* oper, uint group) { }
		internal static uint Cpp_MaterialOperation_GroupCount(MaterialOper* oper) { return 0; }
		internal static MaterialOper.MappingType Cpp_MaterialOperation_GetMappingType(MaterialOper* oper, uint group) { return default(MaterialOper.MappingType); }
		internal static void Cpp_MaterialOperation_SetMappingType(MaterialOper* oper, uint group, MaterialOper.MappingType type) { }
	}
}
