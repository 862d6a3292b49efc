/*
 * A NonStandardProjection subtype with three pieces: a typed CreateLegacy factory that passes true
 * for dontUsedSourcePage, a handle-wrapping constructor, and a RemoveAllObjects that clears the
 * projection by calling RemoveAllOperations.
 */
using System;
using SelroLia.Model.Model3D;
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Представляет проекцию чертежного элемента.
    /// </summary>
    public partial class ElementProjection : NonStandardProjection
    {
        public static new ElementProjection CreateLegacy(Document document, Page page)
        {
            return new ElementProjection(document, true, page);
        }

        internal ElementProjection(Document document, bool dontUsedSourcePage, Page page)
            : base(document, dontUsedSourcePage, page)
        { }

        internal ElementProjection(IntPtr Handle) : base(Handle) { }

        /// <summary>
        /// Удаление всех объектов из проекции элемента.
        /// </summary>
        public new void RemoveAllObjects()
        {
            // This method hides the base RemoveAllObjects rather than overriding it, so a call
            // made through a NonStandardProjection reference does not reach this version.
            RemoveAllOperations();
        }
    }
}
