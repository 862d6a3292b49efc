/*
 * Adds no behaviour of its own to SimpleDrawingProjection. It supplies a CreateLegacy factory that
 * returns the ArrowProjection type and passes true as dontUsedSourcePage, plus a constructor that
 * wraps an existing native handle.
 */
using SelroLia.Model.Model3D;
using System;
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Вид со стрелкой.
    /// </summary>
    public partial class ArrowProjection : SimpleDrawingProjection
    {
        public static new ArrowProjection CreateLegacy(Document document, Page page)
        {
            return new ArrowProjection(document, true, page);
        }

        internal ArrowProjection(Document document, bool dontUsedSourcePage, Page page)
            : base(document, dontUsedSourcePage, page)
        { }

        internal ArrowProjection(IntPtr Handle) : base(Handle) { }
    }
}
