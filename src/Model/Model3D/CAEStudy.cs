using System;
using System.Diagnostics.CodeAnalysis;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.DocumentData;
using Hwnd = System.IntPtr;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Класс <c>CAEStudy</c> описывает анализ проектирования составного объекта
    /// и расширяет функционалочность базового объекта<see cref="Study"/>.
    /// </summary>
    public class CAEStudy : Study
    {
        ///-----------------------------------------------------------------------------
        ///	<summary>
        ///	Стандартный конструктор
        ///	</summary>
        ///-----------------------------------------------------------------------------
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Адаптировано из старого кода")]
        internal CAEStudy(Hwnd handle) : base(handle) { }

        ///-----------------------------------------------------------------------------
        ///	<summary>
        ///	Возвращает флаг наличия оболоч. в геометр. хран.
        ///	<para>
        ///	Если значение <c>true</c> - оболочки есть, иначе - оболочек нет.
        ///	</para>
        ///	</summary>
        ///-----------------------------------------------------------------------------
        public override unsafe bool HaveShells
        {
            get
            {
                bool result = Module1.tfcae_fa__FEA_Task__HaveShells(repGet);
                GC.KeepAlive(this);
                return result;
            }
        }

        ///-----------------------------------------------------------------------------
        ///	<summary>
        ///	Возвращает флаг наличия стержневых в геометр. хран.
        ///	<para>
        ///	Если значение <c>true</c> - балки есть, иначе - балок нет.
        ///	</para>
        ///	</summary>
        ///-----------------------------------------------------------------------------
        public override unsafe bool HaveBeams
        {
            get
            {
                // Both extra arguments are fixed at false, so callers of HaveBeams cannot vary
                // this query.
                bool result = Module1.tfcae_fa__FEA_Task__HaveBeams(repGet, false, false);
                GC.KeepAlive(this);
                return result;
            }
        }

        ///-----------------------------------------------------------------------------
        ///	<summary>
        ///	Возвращает флаг наличия композитов в геометр. хран.
        ///	<para>
        ///	Если значение <c>true</c> - композиты есть, иначе - композитов нет.
        ///	</para>
        ///	</summary>
        ///-----------------------------------------------------------------------------
        public override unsafe bool HaveComposites
        {
            get
            {
                // Composites are queried on the task's shape-element collection, not on the task
                // itself. The collection pointer is fetched and used within this one expression.
                bool result = Module1.tfcae_fa__FEA_Task__HaveComposites(Module1.tfcae_fa__FEA_Task__GetFeaShapeElemCollection(repGet));
                GC.KeepAlive(this);
                return result;
            }
        }

        ///-----------------------------------------------------------------------------
        ///	<summary>
        ///	Очищает результаты
        ///	</summary>
        ///-----------------------------------------------------------------------------
        public override unsafe void ClearResults()
        {
            Module1.tfcae_fa__FEA_Task__ClearResults(repGet);
            GC.KeepAlive(this);
        }

        ///-----------------------------------------------------------------------------
        ///	<summary>
        ///	Создает объект для получения значений в заданных пользователем точках.
        ///	</summary>
        ///-----------------------------------------------------------------------------
        public override StudyMeasureInPoint CreateMeasureInPoint()
        {
            unsafe
            {
                // A null factory handle yields null rather than a wrapper, so callers must check
                // the result.
                tfcae.an.FeaInterapolationFactoryHolder* handle = Module1.tfcae_fa__FEA_Task__CreateInterpolationFactory(repGet);

                if (handle != null)
                {
                    // Keeps the study reachable until the native handle has been wrapped.
                    GC.KeepAlive(this);
                    return new StudyMeasureInPointImpl(handle);
                }
            }

            return null;
        }

        /// <summary>
        /// Each call builds a new CAEMeshModel, which fetches the analysis mesh again. Nothing is
        /// cached between calls.
        /// </summary>
        public override MeshModel GetMeshModel()
        {
            return new CAEMeshModel(this);
        }

        /// <summary>
        /// Hides the base repGet with one typed as the native task pointer. KeepAlive keeps the
        /// study reachable until HandleForGet has been read.
        /// </summary>
        internal new unsafe tfcae.FEA_Task* repGet { [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Адаптировано из старого кода")] get { void* p = (void*)HandleForGet; GC.KeepAlive(this); return (tfcae.FEA_Task*)p; } }

        /// <summary>
        /// Same as repGet, but read through HandleForSet.
        /// </summary>
        private new unsafe tfcae.FEA_Task* repSet { [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Адаптировано из старого кода")] get { void* p = (void*)HandleForSet; GC.KeepAlive(this); return (tfcae.FEA_Task*)p; } }
    }
}
