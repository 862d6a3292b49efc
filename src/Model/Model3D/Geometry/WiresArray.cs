/*
 * Exposes a GeometricArray through a Wire-typed public indexer that forwards to the base Element
 * indexer, so the base range checks and set hooks still apply.
 */
namespace SelroLia.Model.Model3D.Geometry
{
    using System;
    using System.Windows.Forms;
    
    public sealed class WiresArray : GeometricArray
    {
        public Wire this[int Index]
        {
            get
            {
                // Null both for an out-of-range index and for a stored element that is not a Wire.
                return base[Index] as Wire;
            }
            set
            {
                Geometry geom;
                if (value == null)
                {
                    geom = null;
                }
                else
                {
                    geom = value as Geometry;
                }
                // An out-of-range index writes nothing but still raises the base set hooks.
                base[Index] = geom;
            }
        }
        
        internal WiresArray(Object3D pObject, nint Key) : base(pObject, Key)
        {
        }
    }
}
