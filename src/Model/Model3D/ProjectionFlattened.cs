/*
 * A SimpleDrawingProjection subtype that is built only from an existing native handle and adds no
 * members of its own.
 */
using SelroLia;
using System;
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Вид-развертка
    /// </summary>
    public class ProjectionFlattened : SimpleDrawingProjection
    {
        internal ProjectionFlattened(IntPtr handle) : base(handle) { }
    }
}
