/*
 * Exposes a GeometricArray through a ModelPoint3D-typed indexer; unlike the Contour, Sheet and
 * Wire arrays, reads use a direct cast, so a stored element of another type throws instead of
 * yielding null.
 */
namespace SelroLia.Model.Model3D.Geometry
{
    using System;
    using System.Windows.Forms;
    
    public sealed class PointsArray : GeometricArray
    {
        public ModelPoint3D this[int Index]
        {
            get
            {
                return (ModelPoint3D)base[Index];
            }
            set
            {
                base[Index] = value;
            }
        }
        
        internal PointsArray(Object3D pObject, nint Key) : base(pObject, Key)
        {
        }
    }
}
