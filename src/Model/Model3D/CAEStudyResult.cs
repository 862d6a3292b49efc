/*
 * Binds a study result to its native entity and adds only typed views of the base handle, with no
 * behavior of its own.
 */
using System;
using SelroLia.Model.Model3D.Geometry;
using System.Diagnostics.CodeAnalysis;
using SelroLia.Model.DocumentData;

using Hwnd = System.IntPtr;
using SelroLia.Model.Units;

#pragma warning disable 1591

namespace SelroLia.Model.Model3D
{
    public class CAEStudyResult : StudyResult
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Адаптировано из старого кода")]
        internal CAEStudyResult(Hwnd handle) : base(handle) { }

        /// <summary>
        /// Reads the handle, keeps this object alive past the read, then casts the handle to the
        /// native entity pointer.
        /// </summary>
        internal new unsafe CTF3DExternalEntity* repGet { get { void* p = (void*)HandleForGet; GC.KeepAlive(this); return (CTF3DExternalEntity*)p; } }

        internal new unsafe CTF3DExternalEntity* repSet { get { void* p = (void*)HandleForSet; GC.KeepAlive(this); return (CTF3DExternalEntity*)p; } }
    }
}
