/*
 * Adds two operations to a projection: one removes all objects from its native projection set and
 * one removes all operations from it. Each call is skipped when that set pointer is null.
 */
using System;
using System.Runtime.InteropServices;
namespace SelroLia.Model.Model3D
{
    public class NonStandardProjection : SimpleDrawingProjection
    {
        internal NonStandardProjection(Document document, [MarshalAs(UnmanagedType.U1)] bool dontUsedSourcePage, Page page)
            : base(document, dontUsedSourcePage, page)
        { }

        internal NonStandardProjection(IntPtr Handle) : base(Handle) { }

        /// <summary>
        /// Uses ProjectionSet, the pointer used for writing. When it is null, nothing is removed
        /// and no error is raised.
        /// </summary>
        public unsafe void RemoveAllObjects()
        {
            var projData = ProjectionSet;
            if (projData != null)
            {
                projData->DeleteAllObjects();
            }

            // Keeps this wrapper reachable until the native call has returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Mirrors RemoveAllObjects but clears the operations, again only when the projection set
        /// pointer is non-null.
        /// </summary>
        private protected unsafe void RemoveAllOperations()
        {
            var projData = ProjectionSet;
            if (projData != null)
            {
                projData->DeleteAllOperations();
            }

            GC.KeepAlive(this);
        }
    }
}
