/*
 * Wraps a path object whose type code marks it as a numeric offset. It can be created in a
 * document or wrap an existing handle.
 */
using System;

namespace SelroLia.Model.Model3D
{
    ///<summary>Path that is created as an equidistant 3d elements offset</summary>
    public class OffsetPath : Path3D
    {
        [Obsolete("This class is obsolete and will be removed. Please use 'Path3DByEquidistantIn3D' class.")]
        public OffsetPath(Document Doc)
            : base(Doc)
        {
            unsafe
            {
                // Sets the numeric offset type code on the new base object.
                ModelObject_SetInt(Path3DSet(), (int)Path2Dto3D.PathType.TYPE_OFFSET_NUMERIC);
            }
            GC.KeepAlive(this);
        }

        internal OffsetPath(IntPtr Handle)
            : base(Handle)
        {
        }
    };
}
