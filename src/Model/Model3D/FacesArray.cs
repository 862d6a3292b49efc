/*
 * Typed face view of a topology array. The indexer casts base elements to ModelFace, so reading a
 * non-face element throws.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    public sealed class FacesArray : TopolArray
    {
        public ModelFace this[int Index]
        {
            get
            {
                return (ModelFace)base[Index];
            }
            set
            {
                base[Index] = value;
            }
        }

        internal FacesArray(Object3D pObject, IntPtr Key)
            : base(pObject, Key)
        {
        }
    }
}
