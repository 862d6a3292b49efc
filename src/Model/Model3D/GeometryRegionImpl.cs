/*
 * Owns a native region pointer and frees it when disposed; both Dispose paths end in the same
 * release routine.
 */
using System;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    class GeometryRegionImpl : GeometryRegion, IDisposable
    {
        internal unsafe tfcae.ap.RegionHolder* _region;

        private void rep_Free()
        {
            rep_FreeRegion();
        }

        private unsafe void rep_FreeRegion()
        {
            // Clearing the pointer after freeing turns a second release into a no-op, so Dispose
            // can be called more than once.
            if (_region != null)
            {
                Module1.tfcae_ap__RegionHolder__HierarchyTreeEntry__Destructor(_region);
                Module1.delete((void*)_region, 16);
                _region = null;
            }

            GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so the region is released either way.
            rep_FreeRegion();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
