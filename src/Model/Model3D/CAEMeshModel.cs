/*
 * Exposes the finite-element mesh of a study by forwarding each query to a wrapper built from the
 * native analysis mesh. The constructor asks the native layer for the mesh of the study's task and
 * wraps it only when a non-null pointer comes back. Otherwise _meshHolder stays null, and each
 * count returns 0 while each lookup returns null. Each forwarding member calls GC.KeepAlive(this)
 * after the delegated call returns, so this object stays reachable for the whole call.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    public partial class CAEMeshModel : MeshModel
    {
        /// <summary>
        /// Null when the native call returned no mesh; each member below checks it before
        /// delegating.
        /// </summary>
        MeshModel _meshHolder;

        internal unsafe CAEMeshModel(CAEStudy study)
        {
            tfcae.ao.NativeMeshHolder* mesh = Module1.tfcae_fa__FEA_Task__GetAnalysisMesh(study.repGet);
            if (mesh != null)
                _meshHolder = new AnalysisMeshImpl(mesh);
            // Keeps the study reachable until after the native call has used the pointer taken
            // from it, so the collector cannot reclaim the study while that pointer is in use.
            GC.KeepAlive(study);
        }

        public override List<BasePoint3D> GetVerticesByRestraint(SelroLia.Model.Model3D.Restraint condition)
        {
            // A null restraint is treated like a missing mesh: the method returns null instead of
            // passing it on.
            if (_meshHolder != null && condition != null)
            {
                List<BasePoint3D> vertices = _meshHolder.GetVerticesByRestraint(condition);
                GC.KeepAlive(this);
                return vertices;
            }

            // Reached when either the mesh or the condition is null, so callers get null rather
            // than an empty list.
            GC.KeepAlive(this);

            return null;
        }

        public override List<List<int>> GetIndicesByRestraint(SelroLia.Model.Model3D.Restraint condition)
        {
            if (_meshHolder != null && condition != null)
            {
                List<List<int>> vertices = _meshHolder.GetIndicesByRestraint(condition);
                GC.KeepAlive(this);
                return vertices;
            }

            GC.KeepAlive(this);

            return null;
        }

        /// <summary>
        /// Returns 0 without a mesh, the same value an empty mesh would give, so the count alone
        /// cannot tell the two cases apart.
        /// </summary>
        public override uint VerticesCount
        {
            get
            {
                if (_meshHolder != null)
                {
                    uint count = _meshHolder.VerticesCount;
                    GC.KeepAlive(this);
                    return count;
                }

                GC.KeepAlive(this);

                return 0;
            }
        }

        /// <summary>
        /// The index is passed on without any range check here.
        /// </summary>
        public override BasePoint3D GetVertex(uint index)
        {
            if (_meshHolder != null)
            {
                BasePoint3D point = _meshHolder.GetVertex(index);
                GC.KeepAlive(this);
                return point;
            }

            GC.KeepAlive(this);

            return null;
        }

        public override uint EdgesCount
        {
            get
            {
                if (_meshHolder != null)
                {
                    uint count = _meshHolder.EdgesCount;
                    GC.KeepAlive(this);
                    return count;
                }

                GC.KeepAlive(this);

                return 0;
            }
        }

        public override MeshModel.Edge GetEdge(uint index)
        {
            if (_meshHolder != null)
            {
                MeshModel.Edge point = _meshHolder.GetEdge(index);
                GC.KeepAlive(this);
                return point;
            }

            GC.KeepAlive(this);

            return null;
        }

        public override UInt32 FacesCount
        {
            get
            {
                if (_meshHolder != null)
                {
                    uint count = _meshHolder.FacesCount;
                    GC.KeepAlive(this);
                    return count;
                }

                GC.KeepAlive(this);

                return 0;
            }
        }
        public override MeshModel.Face GetFace(uint index)
        {
            if (_meshHolder != null)
            {
                MeshModel.Face point = _meshHolder.GetFace(index);
                GC.KeepAlive(this);
                return point;
            }

            GC.KeepAlive(this);

            return null;
        }

        public override uint ElementsCount
        {
            get
            {
                if (_meshHolder != null)
                {
                    uint count = _meshHolder.ElementsCount;
                    GC.KeepAlive(this);
                    return count;
                }

                GC.KeepAlive(this);

                return 0;
            }
        }

        public override MeshModel.FiniteElement GetElement(uint index)
        {
            if (_meshHolder != null)
            {
                MeshModel.FiniteElement point = _meshHolder.GetElement(index);
                GC.KeepAlive(this);
                return point;
            }

            GC.KeepAlive(this);

            return null;
        }

        public override uint BodiesCount
        {
            get
            {
                if (_meshHolder != null)
                {
                    uint count = _meshHolder.BodiesCount;
                    GC.KeepAlive(this);
                    return count;
                }

                GC.KeepAlive(this);

                return 0;
            }
        }

        /// <summary>
        /// Follows the same pattern as the edge, face and element lookups: it delegates when a mesh
        /// exists and returns null otherwise.
        /// </summary>
        public override MeshModel.Body GetBody(uint index)
        {
            if (_meshHolder != null)
            {
                MeshModel.Body point = _meshHolder.GetBody(index);
                GC.KeepAlive(this);
                return point;
            }

            GC.KeepAlive(this);

            return null;
        }
    }
}
