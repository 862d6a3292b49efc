/*
 * A SimpleDrawingProjection subtype that can be created only by wrapping an existing native
 * handle; it adds no members.
 */
using SelroLia.Model.Model3D;
using SelroLia;
using System;
namespace SelroLia.Model.Model3D
{
    public class LocalSectionProjection : SimpleDrawingProjection
    {
        internal LocalSectionProjection(IntPtr Handle) : base(Handle) { }
    }
}
