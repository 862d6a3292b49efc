/*
 * Turns a native object pointer into its managed wrapper of type T through ModelObject.FromHandle.
 */
using System;

namespace SelroLia.Model.Model3D.Cam
{
    internal static class ApiInternals
    {
        unsafe internal static T wrapNativeObject<T>(CTFObject* native) where T : ModelObject
        {
            return (T)ModelObject.FromHandle((IntPtr)native);
        }
    }
}
