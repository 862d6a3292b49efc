/*
 * Abstract 3D-model workplane; both internal constructors forward a handle to Workplane, one with
 * an add-to-container flag.
 */
using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>Workplane built in the 3D model</summary>
    public abstract class Model3DWorkplane : Workplane
    {
        internal Model3DWorkplane(IntPtr Handle, Boolean fAddToContainer) : base(Handle, fAddToContainer) { }

        internal Model3DWorkplane(IntPtr Handle) : base(Handle) { }
    }
}
