/*
 * Owns a native MeasureResult pointer, and both `Set` and `Get` return that same pointer.
 * `Release` calls `Module1.nfp` and then `Module1.ncu` on it. `Dispose(true)` releases the
 * pointer, while `Dispose(false)` hands the object to `ComputableBase.Finalize`.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
    public partial class LocalClashMeasureResult : ClashMeasureResultBase, IDisposable
    {
        unsafe private void Release()
                {
                    global::MeasureResult* result = _object;
                    if (result != null)
                    {
                        Module1.nfp(result);
                        // Clearing the field before `ncu` means a repeated `Release` sees null and
                        // does nothing.
                        _object = null;
                        Module1.ncu((void*)result);
                    }
                    // Keeps this object reachable until the native calls above have finished.
                    GC.KeepAlive(this);
                }
        
        unsafe internal override global::MeasureResult* Set
        {
            get { return _object; }
        }
        
        unsafe internal override global::MeasureResult* Get
        {
            get { return _object; }
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isMain)
        {
            if (isMain)
            {
                Release();
            }
            else
            {
                ComputableBase.Finalize(this);
            }
        }
        
        public sealed override void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because the native pointer has already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
