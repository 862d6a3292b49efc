/*
 * Base wrapper for native objects built from shared geometry sets, exposing a primary and a
 * secondary source set. Both properties call Module1 with a source type selector. Reads use the
 * get handle and turn the returned pointer into a wrapper with ModelObject.FromHandle. Writes use
 * the set handle and pass the new set's get handle.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D.Cam
{
    /// <summary>
    /// Представляет собой владельца набора общих объектов.
    /// </summary>
    public abstract partial class GeometrySetOwner : Object3D
    {
        internal GeometrySetOwner(nint Handle) : base(Handle, false)
        {
        }

        internal unsafe global::SelroLia.Cam.IGeometrySetOwner* GetGeometrySetOwner(bool forSet)
        {
            // forSet picks HandleForSet for writes and HandleForGet for reads, and the chosen
            // handle is reinterpreted as the native owner interface pointer.
            var _ = (global::SelroLia.Cam.IGeometrySetOwner*)(void*)(forSet ? HandleForSet : HandleForGet); GC.KeepAlive(this); return _;
        }

        /// <summary>
        /// Получает объекты, используемые для построения данного владельца.
        /// </summary>
        public unsafe SharedGeometrySet SourceGeometrySet
        {
            get
            {
                // The explicit cast means that if FromHandle returns a different model type, an
                // InvalidCastException is thrown.
                var result = (SharedGeometrySet)ModelObject.FromHandle((nint)(void*)global::Module1.lvo(GetGeometrySetOwner(false), IGeometrySetOwner.SourceType.Primary, false));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Reading value.HandleForGet means a null value throws NullReferenceException
                // before any native call is made.
                global::Module1.lvn(GetGeometrySetOwner(true), IGeometrySetOwner.SourceType.Primary, (global::SelroLia.Cam.SharedGeometrySet*)(void*)(nint)value.HandleForGet);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Получает вторичные объекты, используемые для построения данного владельца.
        /// </summary>
        public unsafe SharedGeometrySet SecondarySourceGeometrySet
        {
            get
            {
                var result = (SharedGeometrySet)ModelObject.FromHandle((nint)(void*)global::Module1.lvo(GetGeometrySetOwner(false), IGeometrySetOwner.SourceType.Secondary, false));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Module1.lvn(GetGeometrySetOwner(true), IGeometrySetOwner.SourceType.Secondary, (global::SelroLia.Cam.SharedGeometrySet*)(void*)(nint)value.HandleForGet);
                GC.KeepAlive(this);
            }
        }
    }

}
