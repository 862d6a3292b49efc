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
		
		Dictionary<uint, PartsInfo> _bodiesInfo;
	
		public override uint ElementsCount 
		{ 
			get 
			{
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
                int structMeshIndex = GetMeshStructIndexByElemIndex(index);
                MeshOperStruct* nativePtr = NativeMethods.GetMeshStruct(_nativMesh, structMeshIndex);

                if (nativePtr != null)
                {
                    int realElemIndex;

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
				if (_bodiesInfo.TryGetValue(index, out info))
				{
					MeshOperStruct* nativePtr = NativeMethods.GetMeshStruct(_nativMesh, info.MeshIndex);
					
					if (nativePtr != null)
					{
						GC.KeepAlive(this);
						return new MeshOperBody(this, ref info, _nativMesh, nativePtr, index);
					}
				}
			}
			
			return null;
		}	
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
        public class MeshOperEdge : MeshModel.Edge
        {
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
        public class MeshOperFace : MeshModel.Face
        {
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

            ValueType _info;
            public override uint ElementsCount
            {
                get { return ((PartsInfo)_info).EndFE - ((PartsInfo)_info).BeginFE; }
            }

            public override List<uint> BodyElements
            {
                get
                {
					ValueType info = _info;
                    List<uint> res = new List<uint>();
                    uint beginFE = ((PartsInfo)info).BeginFE;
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
