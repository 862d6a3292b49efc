using SelroLia.Model.Model3D.Geometry;
using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>The workplane is tangent to the specified surface and passes through a given point</summary>
    public class TangentToSurfaceWorkplane : Model3DWorkplane
    {
        internal TangentToSurfaceWorkplane(IntPtr Handle, Boolean fAddToContainer) : base(Handle, fAddToContainer) { }

        internal TangentToSurfaceWorkplane(IntPtr Handle) : base(Handle) { }

        /// <summary>Get or set the surface based on which this workplane is built</summary>
        public ModelSurface TangentSurface
        {
            get
            {
                // The surface is kept in parent slot 7146 and the point in 7148.
                IntPtr iWho = (IntPtr)7146;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                // The cast throws if the stored geometry is not a ModelSurface; null passes
                // through.
                return (ModelSurface)oRes;
            }
            set
            {
                // Null clears the parent link rather than being passed on, so assigning null
                // removes the surface.
                if(value != null)
                {
                    IntPtr iWho;
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7146;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7146;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the point through which the plane passes, located close to the contour</summary>
        public ModelPoint3D PointNearToSurface
        {
            get
            {
                IntPtr iWho = (IntPtr)7148;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPoint3D)oRes;
            }
            set
            {
                // Same null rule as TangentSurface: null clears the point link.
                if(value != null)
                {
                    IntPtr iWho;
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7148;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7148;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }
    }
}
