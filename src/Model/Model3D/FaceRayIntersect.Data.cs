/*
 * Facet scene details; initMeshInfos rebuilds the list of mesh infos from the native scene map.
 */
using System;
using System.Collections.Generic;

namespace SelroLia.Model.Model3D
{
    public class FacetClashData
    {
        internal FacetClashData()
        {
        }
    }

    public sealed partial class FacetScene
    {
        public partial class BodyInfo
        {
            private Object3D _object;
        }

        unsafe private void initMeshInfos()
        {
            List<MeshInfo> geoms = new List<MeshInfo>();
            // Without a native scene the list is left empty rather than null, so _geoms is always
            // assigned.
            if (_scene != null)
            {
                void* map = Module1.CAPIGetSceneMap(_scene);
                uint count = Module1.CAPIGetSceneGeomCount(map);
                // Adds one MeshInfo per geometry id, in map order from 0 to count minus one.
                for (uint i = 0; i < count; i++)
                    geoms.Add(new MeshInfo(this, Module1.CAPIGetSceneGeomId(map, i)));
            }
            _geoms = geoms;
            GC.KeepAlive(this);
        }
    }
}
