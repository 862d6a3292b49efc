/*
 * Adds ownership of a native FeaUserGraphic pointer to StudyResultGraphic. Dispose releases it on
 * both the manual and the finalizer path, then calls the base from a finally block.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
    public class CAEStudyResultGraphic : StudyResultGraphic
    {
        unsafe tfcae.FeaUserGraphic* _graphic;

        /// <summary>
        /// Уничтожение данных графика.
        /// </summary>
        unsafe void DisposeGraphic()
        {
            // Destroys and frees the graphic only when the pointer is set, then nulls it, so a
            // repeated call does nothing here.
            if (_graphic != null)
            {
                NativeMethods.DestroyUserGraphic(_graphic);
                NativeMethods.delete(_graphic, 48);
                _graphic = null;
            }

            GC.KeepAlive(this);
        }

        public override bool Update()
        {
            return false;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool isManual)
        {
            if (isManual)
            {
                try
                {
                    DisposeGraphic();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The native graphic is released here too, even though isManual is false.
                try
                {
                    DisposeGraphic();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
