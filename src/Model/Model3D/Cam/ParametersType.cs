/*
 * Wraps a native parameters-type pointer and reads its name, Guid and version from native code on
 * every property access, without caching. The pointer is stored as given and no owner is acquired,
 * so the wrapper stays usable only while whoever produced the pointer keeps the native object
 * alive.
 */
using System;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
    /// <summary>
    /// Класс, описывающий тип набор параметров
    /// </summary>
    public sealed class ParametersType
    {
        unsafe internal ParametersType(SelroLia.Cam.ParametersType* native)
        {
            _native = native;
        }

        /// <summary>
        /// Имя типа параметров
        /// </summary>
        public unsafe string Name
        {
            get
            {
                var r = ParametersType2.get_Name(_native);
                GC.KeepAlive(this);
                return r;

            }
        }

        /// <summary>
        /// Уникаольный идентификатор
        /// </summary>
        public unsafe Guid Uid
        {
            get
            {
                var r = (Guid)ParametersType2.get_Uid(_native);
                GC.KeepAlive(this);
                return r;
            }
        }

        /// <summary>
        /// Версия описания параметра
        /// </summary>
        public unsafe uint Version
        {
            get
            {
                var r = ParametersType2.get_Version(_native);
                GC.KeepAlive(this);
                return r;

            }
        }

        unsafe SelroLia.Cam.ParametersType* GetNative(
            
            bool forSet
            )
        {
            // forSet is ignored: reads and writes get the same pointer.
            return _native;
        }

        unsafe SelroLia.Cam.ParametersType* _native;
    }
}
