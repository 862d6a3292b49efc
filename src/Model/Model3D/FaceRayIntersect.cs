/*
 * Wraps a native facet scene, a reduced copy of the model used for fast ray and closest-point
 * queries, and owns its lifetime. FacetScene holds the native pointer and a list of mesh ids to
 * release. MeshInfo uses the scene's map to reach each native body by geometry id. Dispose and the
 * finalizer both free the native scene and release those meshes. The remaining classes are plain
 * holders for ray input, hit data and query results.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace SelroLia.Model.Model3D
{
    public class FacetClash
    {
        /// <summary>
        /// Results hands out this list itself, not a copy.
        /// </summary>
        private List<FacetClashData> _results;

        public FacetClash()
        {            
        }

        public IEnumerable<FacetClashData> Results
        {
            get
            {
                return _results;
            }
        }
    }

    /// <summary>
    /// Creates small version of scene for fast intersection calculations by
    /// ray.
    /// </summary>
    public sealed partial class FacetScene : IDisposable
    {
        public partial class BodyInfo
        {
            /// <summary>
            /// Identifies a body by its position inside the owning Object3D; FaceInfo adds a face
            /// index within that body.
            /// </summary>
            private uint _bodyIndex;

            public Object3D Object { get { return _object; } }
            public uint BodyIndex { get { return _bodyIndex; } }

            internal BodyInfo(Object3D object3d, uint bodyIndex)
            {
                _object = object3d;                
                _bodyIndex = bodyIndex;
            }
        };

        public class FaceInfo : BodyInfo
        {
            private uint _faceIndex;

            public uint FaceIndex { get { return _faceIndex; } }

            internal FaceInfo(Object3D object3d, uint bodyIndex, uint faceIndex) :
                base(object3d, bodyIndex)
            {
                _faceIndex = faceIndex;
            }
        };

        /// <summary>
        /// Plain float triple used by BoundBox; no arithmetic is defined on it.
        /// </summary>
        public struct Vector
        {
            public float X;
            public float Y;
            public float Z;

            public Vector(float x, float y, float z)
            {
                X = x;
                Y = y;
                Z = z;
            }
        }

        public struct BoundBox
        {
            public Vector Min;
            public Vector Max;

            /// <summary>
            /// x0, y0, z0 fill Min and x1, y1, z1 fill Max in the given order; nothing reorders
            /// them if a min is larger than its max.
            /// </summary>
            public BoundBox(float x0, float y0, float z0, float x1, float y1, float z1)
            {
                Min.X = x0;
                Min.Y = y0;
                Min.Z = z0;
                Max.X = x1;
                Max.Y = y1;
                Max.Z = z1;
            }
        }

        /// <summary>
        /// Holds three integer indices, one per corner of a triangle.
        /// </summary>
        public struct Triangle
        {
            public int Index1;
            public int Index2;
            public int Index3;

            public Triangle(int i1, int i2, int i3)
            {
                this.Index1 = i1;
                this.Index2 = i2;
                this.Index3 = i3;
            }
        }

        unsafe private tf3d.FacetScene* _scene;
        /// <summary>
        /// Ids of meshes taken from the mesh manager for this scene; each id is released in
        /// destroyScene.
        /// </summary>
        private List<uint> _newMeshes;
        /// <summary>
        /// Built lazily on the first read of Geoms.
        /// </summary>
        private ICollection<MeshInfo> _geoms;

        public partial class MeshInfo
        {
            /// <summary>
            /// Holding the scene here keeps it from being finalized while a MeshInfo is reachable,
            /// because GetBody resolves through the scene's native pointer.
            /// </summary>
            private FacetScene _scene;
            private uint _geomId;

            /// <summary>
            /// Gets internal geometry ID.
            /// </summary>
            public uint GeomId
            {
                get { return _geomId; }
            }

            /// <summary>
            /// Gets unique identifier of mesh.
            /// </summary>
            unsafe public uint UniqueMeshId
            {
                get
                {
                    // Reads the first 8 bytes of the native body as a long and passes it to
                    // CAPIGetBodyId; KeepAlive then keeps this object and its scene alive until
                    // the native call returns.
                    uint ret = Module1.CAPIGetBodyId(*(long*)GetBody());
                    GC.KeepAlive(this);
                    return ret;
                }
            }

            internal MeshInfo(FacetScene scene, uint geomId)
            {
                _scene = scene;
                _geomId = geomId;
            }

            unsafe internal tf3d.FacetBody* GetBody()
            {
                // Looks up the body by geometry id in the scene's map on every call; nothing is
                // cached here.
                return Module1.CAPIGetFacetBody(Module1.CAPIGetSceneMap(_scene.GetNativeScene()), _geomId);
            }
        }

        /// <summary>
        /// Returns:
        ///  true - scene is valid,
        ///  false - scene is destroyed.
        /// </summary>
        public unsafe bool IsValid
        {
            get
            {
                // A scene is reported invalid either after it has been freed on this side (null
                // pointer) or when the native side reports it destroyed.
                bool ret = (_scene != null && !Module1.CAPIFacetDestroyed(Module1.CAPIGetSceneMap(_scene)));
                GC.KeepAlive(this);
                return ret;
            }
        }

        public ICollection<MeshInfo> Geoms
        {
            get
            {
                // The first read builds the collection; later reads return the same instance.
                if (_geoms == null)
                    initMeshInfos();

                return _geoms;
            }
        }

        unsafe private void destroyScene()
        {
            if (_scene != null)
            {
                // Native contents are destroyed before the allocation itself is freed, and the
                // pointer is nulled so a second call skips this block.
                Module1.CAPIDestroyScene(_scene);

                Module1.Delete((void*)_scene, 8);
                _scene = null;
            }

            if (_newMeshes != null)
            {
                // Each mesh id listed for this scene is released to the global mesh manager. The
                // list is then dropped so a repeated call releases nothing twice.
                var mm = Module1.CAPIGetMeshManager();
                foreach (var i in _newMeshes)
                    Module1.CAPIMeshManager_Release(mm, i);

                _newMeshes = null;
            }
        }

        unsafe internal tf3d.FacetScene* GetNativeScene()
        {
            return _scene;
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same cleanup, so the finalizer frees native memory just as an
            // explicit Dispose does.
            if (disposing)
            {
                destroyScene();
            }
            else
            {
                destroyScene();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Once native resources are freed, finalization is no longer needed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~FacetScene()
        {
            Dispose(false);
        }
    }

    public class FacetClosestPointData
    {
        public BasePoint3D Point;
        public uint PrimitiveId;
        public uint GeomId;

        /// <summary>
        /// Until filled, Point is null and both ids are 0.
        /// </summary>
        internal FacetClosestPointData()
        {
            Point = null;
            PrimitiveId = 0;
            GeomId = 0;
        }
    }

    public class FacetClosestPoint
    {
        FacetClosestPointData _result;
        
        public FacetClosestPoint()
        {            
        }

        public FacetClosestPointData Result
        { get { return _result; } }
    }

    public class RayData
    {
        public float OriginX;
        public float OriginY;
        public float OriginZ;
        public float Near;
        public float DirectionX;
        public float DirectionY;
        public float DirectionZ;
        public float Far;

        public RayData()
        {
            OriginX = 0.0f;
            OriginY = 0.0f;
            OriginZ = 0.0f;
            Near = 0.0f;
            DirectionX = 0.0f;
            DirectionY = 0.0f;
            DirectionZ = 0.0f;
            // Near starts at 0 and Far at the native default, so a new ray covers the full default
            // range from its origin.
            Far = Module1.CAPIDefaultRayFar();
        }
    }

    /// <summary>
    /// The geometric normal components (NgX, NgY, NgZ), the U and V values, and the ids of the
    /// primitive and geometry that were hit.
    /// </summary>
    public class HitData
    {
        public float NgX;
        public float NgY;
        public float NgZ;
        public float U;
        public float V;
        public uint PrimitiveId;
        public uint GeomId;

        internal HitData()
        {
            NgX = 0.0f;
            NgY = 0.0f;
            NgZ = 0.0f;
            U = 0.0f;
            V = 0.0f;
            PrimitiveId = 0;
            GeomId = 0;
        }
    }

    public class FacetRayIntersectData
    {
        RayData _ray;        
        HitData _hit;

        public RayData Ray { get { return _ray; } }

        public HitData Hit { get { return _hit; } }

        internal FacetRayIntersectData()
        {
            _ray = null;
            _hit = null;
        }
    }

    public class FacetRayIntersect
    {
        FacetRayIntersectData _result;

        public FacetRayIntersect()
        {            
        }

        public FacetRayIntersectData Result
        {
            get
            {
                return _result;
            }
        }
    }
}
