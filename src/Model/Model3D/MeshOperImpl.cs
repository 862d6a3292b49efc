/*
 * Exposes a native mesh through MeshModel's members. Vertex, edge, face and restraint queries go
 * straight to Module1 calls on the native pointer and return 0 or null when it is missing. Finite
 * elements and bodies are resolved through two dictionaries. _bodiesInfo maps a body index to its
 * element range [BeginFE, EndFE) and to the mesh structure and part that hold it, and
 * _elementIndexToRealIndex maps a global element index to its index inside that structure. The
 * nested edge, face, element and body classes copy their data at construction and then return it
 * without further native calls.
 */
using System;
using System.Collections.Generic;
using SelroLia.Reflection;
using SelroLia.CAD.Strings;



namespace SelroLia.Model.Model3D
{
	internal partial class MeshOperImpl : MeshModel
	{
		/// <summary>
		/// Нативное ПШ
		/// </summary>
		private unsafe MeshOper* _nativMesh = null;
		
		/// <summary>
		/// Конвертация индекса КЭ в фактический индекс
		/// </summary>
		Dictionary<uint, int> _elementIndexToRealIndex;
		
		/// <summary>
		/// Keyed by body index; each entry's element range locates elements in
		/// GetMeshStructIndexByElemIndex and in the MeshOperFElement constructor.
		/// </summary>
		Dictionary<uint, PartsInfo> _bodiesInfo;

		public override unsafe List<Geometry.BasePoint3D> GetVerticesByRestraint(Restraint condition)
		{
			// Both the native mesh and the restraint must be present; otherwise the result is null
			// rather than an empty list.
			if (_nativMesh != null && condition != null)
			{
				List<Geometry.BasePoint3D> vertices = Module1.MeshOperGetVerticesByRestraint(_nativMesh, condition.repGet);
				// Keeps this wrapper reachable until the native call on its pointer has returned.
				GC.KeepAlive(this);
				return vertices;
			}
			return null;
		}

		public override unsafe List<List<int>> GetIndicesByRestraint(Restraint condition)
		{
			if (_nativMesh != null && condition != null)
			{
				List<List<int>> indices = Module1.MeshOperGetIndicesByRestraint(_nativMesh, condition.repGet);
				GC.KeepAlive(this);
				return indices;
			}
			return null;
		}

		public override unsafe uint VerticesCount
		{
			get
			{
				// With no native mesh the count is zero, so loops over VerticesCount do nothing.
				uint count = _nativMesh != null ? Module1.MeshOperGetVerticesCount(_nativMesh) : 0u;
				GC.KeepAlive(this);
				return count;
			}
		}

		public override unsafe Geometry.BasePoint3D GetVertex(uint index)
		{
			double x, y, z;
			// The native call's return value tells whether x, y and z were filled; on false, or
			// with no native mesh, null is returned.
			if (_nativMesh != null && Module1.MeshOperGetVertex(_nativMesh, index, out x, out y, out z))
			{
				GC.KeepAlive(this);
				return new Geometry.Point3D(x, y, z);
			}
			return null;
		}

		public override unsafe uint EdgesCount
		{
			get
			{
				uint count = _nativMesh != null ? Module1.MeshOperGetEdgesCount(_nativMesh) : 0u;
				GC.KeepAlive(this);
				return count;
			}
		}

		public override unsafe MeshModel.Edge GetEdge(uint index)
		{
			// The bounds check reads EdgesCount, which queries the native mesh each time; an index
			// at or past the count returns null without fetching the edge.
			if (_nativMesh != null && index < EdgesCount)
			{
				List<uint> vertices = new List<uint>();
				// The native side fills the list passed in with the edge's vertex indices, and
				// MeshOperEdge stores that same list instance.
				Module1.MeshOperGetEdge(_nativMesh, index, vertices);
				GC.KeepAlive(this);
				return new MeshOperEdge(index, vertices);
			}
			return null;
		}

		public override unsafe uint FacesCount
		{
			get
			{
				uint count = _nativMesh != null ? Module1.MeshOperGetFacesCount(_nativMesh) : 0u;
				GC.KeepAlive(this);
				return count;
			}
		}

		public override unsafe MeshModel.Face GetFace(uint index)
		{
			if (_nativMesh != null && index < FacesCount)
			{
				List<uint> vertices = new List<uint>();
				List<uint> edges = new List<uint>();
				// Fills two fresh lists, the face's vertex indices and its edge indices, and the
				// face object keeps both.
				Module1.MeshOperGetFace(_nativMesh, index, vertices, edges);
				GC.KeepAlive(this);
				return new MeshOperFace(index, vertices, edges);
			}
			return null;
		}
	
		public override uint ElementsCount 
		{ 
			get 
			{
				// Reads the field once into a local so the null check and the count see the same
				// dictionary; no dictionary means zero elements.
				Dictionary<uint, int> elementIndexToRealIndex = _elementIndexToRealIndex;
				if (elementIndexToRealIndex != null)
				{
					int Count = elementIndexToRealIndex.Count;
					GC.KeepAlive(this);
					return (uint)Count;
				}
				
				GC.KeepAlive(this);
				return 0;
			}
		}

        public override unsafe MeshModel.FiniteElement GetElement(uint index)
        {
            if (_nativMesh != null)
            {
                // First finds the mesh structure that holds the element from the body ranges, then
                // maps the global index to the element's index inside that structure. Example:
                // with body ranges [0,100) in structure 0 and [100,250) in structure 1, index 120
                // gives structure 1, and the map then supplies its local index.
                int structMeshIndex = GetMeshStructIndexByElemIndex(index);
                MeshOperStruct* nativePtr = NativeMethods.GetMeshStruct(_nativMesh, structMeshIndex);

                if (nativePtr != null)
                {
                    int realElemIndex;

                    // An index missing from the map returns null even when the structure was
                    // found.
                    if (_elementIndexToRealIndex.TryGetValue(index, out realElemIndex))
                    {
                        GC.KeepAlive(this);
                        return new MeshOperFElement(this, nativePtr, structMeshIndex, index, realElemIndex);
                    }
                }
            }
            return null;
        }
	
		public override uint BodiesCount 
		{ 
			get 
			{
				Dictionary<uint, PartsInfo> bodiesInfo = _bodiesInfo;
				if (bodiesInfo != null)
				{
					int Count = bodiesInfo.Count;
					GC.KeepAlive(this);
					return (uint)Count;
				}
				
				GC.KeepAlive(this);
				return 0;
			}
		}

		public override unsafe MeshModel.Body GetBody(uint index) 
		{
			if (_nativMesh != null)
			{
				PartsInfo info = new PartsInfo();
				// The body index is looked up directly as a dictionary key; an unknown index or a
				// null structure pointer returns null.
				if (_bodiesInfo.TryGetValue(index, out info))
				{
					MeshOperStruct* nativePtr = NativeMethods.GetMeshStruct(_nativMesh, info.MeshIndex);
					
					if (nativePtr != null)
					{
						GC.KeepAlive(this);
						// info is a local copy taken from the dictionary and passed by ref; the
						// body constructor then stores its own boxed copy.
						return new MeshOperBody(this, ref info, _nativMesh, nativePtr, index);
					}
				}
			}
			
			return null;
		}	
		/// <summary>
		/// Linear scan over the bodies in dictionary enumeration order; the first body whose
		/// half-open range contains elemId wins, and -1 is returned when none does. Example: elemId
		/// 100 skips a body [0,100), since EndFE is excluded, and matches [100,250).
		/// </summary>
		private int GetMeshStructIndexByElemIndex(uint elemId) 
		{
			foreach (KeyValuePair<uint, PartsInfo> info in _bodiesInfo)
			{
				if (elemId >= info.Value.BeginFE && elemId < info.Value.EndFE)
				{
					GC.KeepAlive(this);
					return info.Value.MeshIndex;
				}
			}

			GC.KeepAlive(this);
			return -1;
		}
        /// <summary>
        /// One mesh edge: its index and its vertex list, both fixed at construction.
        /// </summary>
        public class MeshOperEdge : MeshModel.Edge
        {
            internal MeshOperEdge(uint edgeIndex, List<uint> edgeVertices)
            {
                _edgeIndex = edgeIndex;
                _edgeVertices = edgeVertices;
            }

            uint _edgeIndex;
            public override uint EdgeIndex
            {
                get { return _edgeIndex; }
            }

            List<uint> _edgeVertices;
            public override uint VerticesCount
            {
                get { int count = _edgeVertices.Count; GC.KeepAlive(this); return (uint)count; }
            }

            public override List<uint> EdgeVertices
            {
                get { return _edgeVertices; }
            }
        }
        /// <summary>
        /// One mesh face: its index plus the vertex and edge index lists filled by GetFace.
        /// </summary>
        public class MeshOperFace : MeshModel.Face
        {
            internal MeshOperFace(uint faceIndex, List<uint> faceVertices, List<uint> faceEdges)
            {
                _faceIndex = faceIndex;
                _faceVertices = faceVertices;
                _faceEdges = faceEdges;
            }

            uint _faceIndex;
            public override uint FaceIndex
            {
                get { return _faceIndex; }
            }

            List<uint> _faceVertices;
            public override uint VerticesCount
            {
                get { int count = _faceVertices.Count; GC.KeepAlive(this); return (uint)count; }
            }

            public override System.Collections.Generic.List<uint> FaceVertices
            {
                get { return _faceVertices; }
            }

            List<uint> _faceEdges;
            public override uint EdgesCount
            {
                get { int count = _faceEdges.Count; GC.KeepAlive(this); return (uint)count; }
            }

            public override List<uint> FaceEdges
            {
                get { return _faceEdges; }
            }
        }
        public partial class MeshOperFElement : MeshModel.FiniteElement
        {
            /// <summary>
            /// Finds the owning body by matching both the structure index and the element range; if
            /// no body matches, _bodyIndex keeps its default of 0. It then reads the element's
            /// vertex, edge and face arrays and its type from the structure.
            /// </summary>
            internal unsafe MeshOperFElement(MeshOperImpl mesh, MeshOperStruct* meshStruct, int structMeshIndex, uint elemIndex, int realElemIndex)
            {
                _elemIndex = elemIndex;
                foreach (KeyValuePair<uint, PartsInfo> info in mesh._bodiesInfo)
                {
                    if (info.Value.MeshIndex == structMeshIndex && elemIndex >= info.Value.BeginFE && elemIndex < info.Value.EndFE)
                    {
                        _bodyIndex = info.Key;
                        break;
                    }
                }
                // realElemIndex is the index inside the structure, while _elemIndex keeps the
                // global index that ElementIndex reports.
                Module1.MeshOperStructGetElement(meshStruct, realElemIndex, out _elemVertices, out _elemEdges, out _elemFaces, out _type);
                GC.KeepAlive(mesh);
            }


            uint _elemIndex;
            public override uint ElementIndex
            {
                get { return _elemIndex; }
            }

            uint _bodyIndex;
            public override uint BodyIndex
            {
                get { return _bodyIndex; }
            }

            uint[] _elemVertices;
            public override uint VerticesCount
            {
                get { return (uint)_elemVertices.Length; }
            }

            public override uint[] ElementVertices
            {
                get { return _elemVertices; }
            }


            uint[] _elemEdges;
            public override uint EdgesCount
            {
                get { return (uint)_elemEdges.Length; }
            }

            public override uint[] ElementEdges
            {
                get { return _elemEdges; }
            }


            uint[] _elemFaces;
            public override uint FacesCount
            {
                get { return (uint)_elemFaces.Length; }
            }

            public override uint[] ElementFaces
            {
                get { return _elemFaces; }
            }


            MeshModel.FiniteElementType _type;
            public override MeshModel.FiniteElementType ElementType
            {
                get { return _type; }
            }
        }
        /// <summary>
        /// Тело пластики
        /// </summary>
        public partial class MeshOperBody : MeshModel.Body
        {
            /// <summary>
            /// Copies the part's vertex, edge and face index lists from the structure at
            /// info.MeshPartIndex, and sets the body type from IsSheet: true gives Sheet, false
            /// gives Solid.
            /// </summary>
            internal unsafe MeshOperBody(MeshOperImpl mesh, ref PartsInfo info, MeshOper* nativeMesh, MeshOperStruct* meshStruct, uint bodyIndex)
            {
                _bodyIndex = bodyIndex;
                _info = info;
                _type = info.IsSheet ? MeshModel.BodyType.Sheet : MeshModel.BodyType.Solid;
                _bodyVertices = new List<uint>();
                _bodyEdges = new List<uint>();
                _bodyFaces = new List<uint>();
                Module1.MeshOperStructGetPart(meshStruct, info.MeshPartIndex, _bodyVertices, _bodyEdges, _bodyFaces);
                GC.KeepAlive(mesh);
            }

            uint _bodyIndex;
            public override uint BodyIndex
            {
                get { return _bodyIndex; }
            }


            List<uint> _bodyVertices;
            public override uint VerticesCount
            {
                get { int count = _bodyVertices.Count; GC.KeepAlive(this); return (uint)count; }
            }

            public override List<uint> BodyVertices
            {
                get { return _bodyVertices; }
            }


            List<uint> _bodyEdges;
            public override uint EdgesCount
            {
                get { int count = _bodyEdges.Count; GC.KeepAlive(this); return (uint)count; }
            }

            public override List<uint> BodyEdges
            {
                get { return _bodyEdges; }
            }


            List<uint> _bodyFaces;
            public override uint FacesCount
            {
                get { int count = _bodyFaces.Count; GC.KeepAlive(this); return (uint)count; }
            }

            public override List<uint> BodyFaces
            {
                get { return _bodyFaces; }
            }

            /// <summary>
            /// Held as ValueType, so it is a boxed copy of the PartsInfo passed in; each use
            /// unboxes a fresh copy, and later changes to the caller's struct do not reach it.
            /// </summary>
            ValueType _info;
            public override uint ElementsCount
            {
                // Size of the half-open range: BeginFE 100 and EndFE 250 give 150 elements.
                get { return ((PartsInfo)_info).EndFE - ((PartsInfo)_info).BeginFE; }
            }

            public override List<uint> BodyElements
            {
                get
                {
					ValueType info = _info;
                    List<uint> res = new List<uint>();
                    uint beginFE = ((PartsInfo)info).BeginFE;
                    // Lists every global element index in [BeginFE, EndFE): 100 and 103 give 100,
                    // 101, 102. When BeginFE is not below EndFE the list is empty.
                    if (beginFE < ((PartsInfo)info).EndFE)
                    {
                        do
                        {
                            res.Add(beginFE);
                            ++beginFE;
                        }
                        while (beginFE < ((PartsInfo)_info).EndFE);
                    }
                    
                    GC.KeepAlive(this);
	                return res;
                }
            }

            MeshModel.BodyType _type;
            public override MeshModel.BodyType Type
            {
                get { return _type; }
            }

            MaterialParameters _bodyMat;
            public override MaterialParameters BodyMaterial
            {
                get { return _bodyMat; }
            }
        }
        /// <summary>
        /// Describes one body: IsSheet picks the body type, MeshIndex selects the native mesh
        /// structure, MeshPartIndex selects the part inside it, and BeginFE..EndFE is the half-open
        /// range of global element indices the body owns.
        /// </summary>
        public struct PartsInfo
        {
			public bool IsSheet;
			
			public int MeshIndex;
			public int MeshPartIndex;
			
			public uint BeginFE;
			public uint EndFE;
        }
	}
}
