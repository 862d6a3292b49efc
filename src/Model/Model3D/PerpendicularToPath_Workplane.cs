using SelroLia.Model.Model3D.Geometry;
using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>The plane passes through the point perpendicular to the circular contour</summary>
    public class PerpendicularToPathWorkplane : Model3DWorkplane
    {
        internal PerpendicularToPathWorkplane(IntPtr Handle, Boolean fAddToContainer) : base(Handle, fAddToContainer) { }

        internal PerpendicularToPathWorkplane(IntPtr Handle) : base(Handle) { }

        /// <summary>Get or set the three-dimensional point lying on the workplane</summary>
        public ModelPoint3D PointOnWorkplane
        {
            get
            {
                // Getter and setter share slot 7170; a geometry that is not a ModelPoint3D makes
                // the hard cast throw.
                IntPtr iWho = (IntPtr)7170;
                Geometry.Geometry oRes = GetParentGeometry(iWho);
                GC.KeepAlive(this);
                return (ModelPoint3D)oRes;
            }
            set
            {
                // Null detaches the point instead of storing a null parent.
                if(value != null)
                {
                    IntPtr iWho;
                    IntPtr iWhose = (IntPtr)1;
                    iWho = (IntPtr)7170;

                    SetParentGeometry(iWho, value, iWhose);
                }
                else
                {
                    IntPtr iWho = (IntPtr)7170;
                    ClearParentGeometry(iWho);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get the point through which the plane passes perpendicular to the specified circular contour</summary>
        public virtual ModelPoint3D BindPoint
        {
            get
            {
                IntPtr iWho = (IntPtr)7140;
                // Read-only, and uses 'as', so a geometry of another kind yields null.
                ModelPoint3D oRes = GetParentGeometry(iWho) as ModelPoint3D;
                GC.KeepAlive(this);
                return (ModelPoint3D)oRes;
            }
        }
    }
}
