using System;


#pragma warning disable CS1591 // Compiling XML comments for a missing publicly visible type or member

namespace SelroLia.Model.Model3D
{
    /// <summary> Provides parameters of Duplicate and Reflect condition. </summary>
    public class ReflectTransformation : Transformation
    {
        /// <summary>
        /// Adds nothing beyond the base; the handle and container flag pass straight to
        /// Transformation.
        /// </summary>
        internal ReflectTransformation(IntPtr Handle, bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }
    }
}
