/*
 * Wraps a path object whose type code marks it as an intersection of a solid and a 2D
 * construction. It can be created new in a document or wrap an existing handle.
 */
using System;

namespace SelroLia.Model.Model3D
{
    ///<summary>3D-path as an intersection of a solid and a 2D construction</summary>
    public class IntersectionPath : Path3D
    {
        [Obsolete("This class is obsolete and will be removed. Please use 'Path3DByIntersection' class.")]
        public IntersectionPath(Document Doc)
            : base(Doc)
        {
            unsafe
            {
                // Sets the intersection type code on the newly created base object.
                ModelObject_SetInt(Path3DSet(), (int)Path2Dto3D.PathType.TYPE_INTERSECTION);
            }
            GC.KeepAlive(this);
        }

        internal IntersectionPath(IntPtr Handle)
            : base(Handle)
        {
        }
    };
}
