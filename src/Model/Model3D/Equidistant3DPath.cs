/*
 * Wraps a path object whose type code marks it as a 3D equidistant offset. It has one constructor
 * that builds a new object in a document and one that wraps an existing handle.
 */
using System;

namespace SelroLia.Model.Model3D
{
    ///<summary>Path that is created as an equidistant 3d elements offset</summary>
    public class Equidistant3DPath : Path3D
    {
        [Obsolete("This class is obsolete and will be removed. Please use 'Path3DByEquidistantIn3D' class.")]
        public Equidistant3DPath(Document Doc)
            : base(Doc)
        {
            unsafe
            {
                // The type code must be written right after the base object is created, so that
                // the new object behaves as a 3D offset path.
                ModelObject_SetInt(Path3DSet(), (int)Path2Dto3D.PathType.TYPE_OFFSET3D_C);
            }
            GC.KeepAlive(this);
        }

        internal Equidistant3DPath(IntPtr Handle)
            : base(Handle)
        {
        }
    };
}
