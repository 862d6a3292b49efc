/*
 * Exposes a GeometricArray through a Contour-typed public indexer that forwards to the base
 * Element indexer, so the base range checks and set hooks still apply.
 */
namespace SelroLia.Model.Model3D.Geometry
{
    using System;
    using System.Windows.Forms;
    
    public sealed class ContoursArray : GeometricArray
    {
        public Contour this[int index]
        {
            get
            {
                // Null both for an out-of-range index and for a stored element that is not a
                // Contour.
                return base[index] as Contour;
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
                base[index] = geom;
            }
        }
        
        internal ContoursArray(Object3D pObject, nint Key) : base(pObject, Key)
        {
        }
    }
}
