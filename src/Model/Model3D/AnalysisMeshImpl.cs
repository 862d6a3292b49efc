/*
 * Wraps a native mesh pointer as a MeshModel for display-only use, reading vertex count, element
 * count and vertex coordinates through native calls, while restraint queries, edges, faces, finite
 * elements and bodies give null or zero. The constructor takes over the pointer, and Dispose
 * releases it through CloseMesh, which resets and frees the mesh and nulls the field. After that,
 * the counts read zero and GetVertex returns null, because every native read checks the pointer
 * first.
 */
#region

using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

#endregion

namespace SelroLia.Model.Model3D {
    using NativeMeshHolder = tfcae.ao.NativeMeshHolder;

    /// <summary>
    /// Меш, сгенерированный в расчетчиках
    /// под работой с ним следует понимать простую работу с графической информацией 
    /// (геометрия, нагружение, закрепления)
    /// работа с нативным расчетчиком не предусматривается
    /// </summary>
    internal partial class AnalysisMeshImpl : MeshModel, IDisposable {
        /// <summary>
        /// Owned native mesh; becomes null once CloseMesh has freed it, and the members below test
        /// for that null.
        /// </summary>
        internal unsafe NativeMeshHolder* _nativMesh;

        internal unsafe AnalysisMeshImpl(NativeMeshHolder* mesh) {
            _nativMesh = mesh;
        }

        #region Public API

        public override List<BasePoint3D> GetVerticesByRestraint(Restraint restraint) {
            return null;
        }

        public override List<List<int>> GetIndicesByRestraint(Restraint restraint) {
            return null;
        }

        public override unsafe uint VerticesCount {
            get {
                uint count = _nativMesh != null ? Module1.tfcae_ao__NativeMeshHolder__GetVerticesCount(_nativMesh) : 0u;
                // Keeps this object reachable until the native call has returned and the pointer
                // is no longer in use.
                GC.KeepAlive(this);
                return count;
            }
        }

        public override unsafe BasePoint3D GetVertex(uint index) {
            double x, y, z;
            // A Point3D is built only when the pointer is set and the native call reports success;
            // any other case returns null.
            if (_nativMesh != null && Module1.tfcae_ao__NativeMeshHolder__GetVertex(_nativMesh, index, out x, out y, out z)) {
                GC.KeepAlive(this);
                return new Point3D(x, y, z);
            }
            GC.KeepAlive(this);
            return null;
        }

        public override uint EdgesCount {
            get { return 0u; }
        }
        public override Edge GetEdge(uint index)
        {
            return null;
        }

        public override uint FacesCount {
            get { return 0u; }
        }

        public override Face GetFace(uint index) {
            return null;
        }

        public override unsafe uint ElementsCount {
            get {
                uint count = _nativMesh != null ? Module1.tfcae_ao__NativeMeshHolder__GetElementsCount(_nativMesh) : 0u;
                GC.KeepAlive(this);
                return count;
            }
        }

        public override FiniteElement GetElement(uint index) {
            return null;
        }


        public override uint BodiesCount
        {
            get { return 0u; }
        }

        public override Body GetBody(uint index) {
            return null;
        }


        #endregion

        #region Internal API

        #region Destructor

        static unsafe void NativeDelete(void* pointer, ulong size) {
            Module1.delete(pointer, size);
        }

        /// <summary>
        /// Safe to call more than once: the field is nulled after freeing, so a second call finds
        /// null and does nothing.
        /// </summary>
        unsafe void CloseMesh() {
            NativeMeshHolder* mesh = _nativMesh;
            if (mesh != null) {
                tfcae.ao.ao_mesh_utils.reset(mesh);
                NativeDelete((void*)mesh, 8ul);
                _nativMesh = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            // Both branches close the mesh, so the native memory is freed whatever the disposing
            // flag is.
            if (disposing) {
                CloseMesh();
            }
            else {
                CloseMesh();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
}
