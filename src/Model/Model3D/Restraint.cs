/*
 * Base type for analysis restraints over a native handle. Subclasses must report their type and
 * may override the value and the direction, which default to 0 and null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SelroLia.Model.DocumentData;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Loads;
using Hwnd = System.IntPtr;
using SelroLia.Model.Units;

#pragma warning disable 1591

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Класс <c>Restraint</c> описывает ограничительные условия анализа.
    /// </summary>
    public abstract class Restraint : ModelObject
    {
        ///-----------------------------------------------------------------------------
        ///	<summary>
        ///	Стандартный конструктор
        ///	</summary>
        ///-----------------------------------------------------------------------------
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Адаптировано из старого кода")]
        internal Restraint(Hwnd handle) : base(handle, false) { }

        /// <summary>
        /// The unit argument is ignored here, so the default is 0 in any unit.
        /// </summary>
        public virtual double GetValue(Unit unit) { 
            return 0; 
        }
        public virtual BaseDirection GetMainDirection() {
            return null;
        }

        public abstract RestraintType Type { get; }

        /// <summary>
        /// Casts the read handle to the native base pointer, keeping this object alive past the
        /// handle read.
        /// </summary>
        internal new unsafe tfcae.CTFBase* repGet { get { void* p = (void*)HandleForGet; GC.KeepAlive(this); return (tfcae.CTFBase*)p; } }

        internal new unsafe tfcae.CTFBase* repSet { get { void* p = (void*)HandleForSet; GC.KeepAlive(this); return (tfcae.CTFBase*)p; } }
    }
}
