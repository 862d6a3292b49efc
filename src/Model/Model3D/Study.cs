using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;
using System.Diagnostics.CodeAnalysis;
using SelroLia.Model.DocumentData;
using Hwnd = System.IntPtr;

#pragma warning disable 1591

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Every virtual member here returns false, null or 0, or does nothing. Only the
    /// FindStudyResult overloads carry logic, and both depend on an override of Results, so in a
    /// plain Study they always return null.
    /// </summary>
    public class Study : ModelObject
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Адаптировано из старого кода")]
        internal Study(Hwnd handle) : base(handle, false) { }

        public virtual bool Solve() { return false; }
        public virtual bool RunSolve() { return false; }

        public virtual bool MakeReport(string fileName, EReportFormat format) { return false; }

        public virtual bool HaveShells { get { return false; } }
        public virtual bool HaveBeams { get { return false; } }
        public virtual bool HaveComposites { get { return false; } }

        /// <summary>
        /// Html is 0 and Pdf is 1 by declaration order. Adding a format before Pdf changes its
        /// number.
        /// </summary>
        public enum EReportFormat
        {
            Html,
            Pdf
        }

        // Активен ли данный анализ в данный момент
        public virtual bool IsActive { get { return false; } set { } }

        /// <summary>
        /// Возвращает множество результатов данного анализа
        /// </summary>
        public virtual List<StudyResult> Results { get { return null; } }

        /// <summary>
        /// Возвращает множество датчиков данного анализа
        /// </summary>
        public virtual List<Sensor> Sensors { get { return null; } }

        /// <summary>
        /// Возвращает кол-во датчиков данного анализа
        /// </summary>
        public virtual UInt32 SensorsCount { get { return 0; } }

        /// <summary>
        /// Возвращает датчик по заданному индексу в данном анализе
        /// </summary>
        /// <param name="index">Индекс датчика в диапазоне от 0 до SensorsCount</param>
        /// <returns>Объект класса Sensor, если индекс корректен, иначе null</returns>
        public virtual Sensor GetSensor(UInt32 index) { return null; }

        /// <summary>
        /// Возвращает результат данного анализа по его имени и индексу
        /// </summary>
        /// <param name="name">Имя результата</param>
        /// <param name="iterationIndex">Индекс итерации (для результата с итерациями) или -1 (для результата без итераций)</param>
        /// <returns>Результат</returns>
        public StudyResult FindStudyResult(string name, int iterationIndex)
        {
            // Results is read once, so the virtual getter runs once per search and the loop walks
            // a single list.
            List<StudyResult> results = Results;

            // Names are compared exactly with ==, and the first match wins. If that result has no
            // entry for iterationIndex, null comes back even when a later result shares the same
            // name.
            if (results != null)
                foreach (StudyResult result in results)
                    if (result.DisplayName == name)
                    {
                        // Keeps this Study reachable until the nested search starts.
                        GC.KeepAlive(this);
                        return FindStudyResult(result, iterationIndex);
                    }

            return null;
        }

        /// <summary>
        /// Возвращает результат по его итерации (независимо от анализа)
        /// </summary>
        /// <param name="result">Результат</param>
        /// <param name="iterationIndex">Индекс итерации (для результата с итерациями) или -1 (для результата без итераций)</param>
        /// <returns>Результат</returns>
        public StudyResult FindStudyResult(StudyResult result, int iterationIndex)
        {
            // A null result yields null.
            if (result == null)
                return result;

            // IterationIndex -1 marks a result without iterations. It matches only a request for
            // -1, and any other index gives null.
            if (result.IterationIndex == -1)
            {
                if (iterationIndex == -1)
                {
                    GC.KeepAlive(this);
                    return result;
                }
                else
                    return null;
            }
            else
            {
                // Iterated results are grouped by MainIterationResultID. A value of -1 means no
                // group, so no sibling iteration can be found.
                int firstIterationResultID = result.MainIterationResultID;

                if (firstIterationResultID == -1)
                {
                    GC.KeepAlive(this);
                    return null;
                }

                // Only this Study's Results are searched, and the given result itself is included.
                // Example: for a result with MainIterationResultID 7, asking for 3 returns the
                // first entry with ID 7 and IterationIndex 3.
                List<StudyResult> results = Results;

                if (results != null)
                    foreach (StudyResult result1 in results)
                        if (result1.MainIterationResultID == firstIterationResultID && result1.IterationIndex == iterationIndex)
                        {
                            GC.KeepAlive(this);
                            return result1;
                        }
            }

            // Also reached when Results is null or no entry in the group has the requested index.
            return null;
        }

        /// <summary>
        /// Возвращает множество фильтров данного анализа
        /// </summary>
        public virtual List<StudyFilter> Filters { get { return null; } }

        /// <summary>
        /// Добавляет фильтр проекта в множество фильтров данного анализа
        /// </summary>
        /// <returns>Добавленный фильтр</returns>
        public virtual StudyFilter CreateFilter() { return null; }

        /// <summary>
        /// Очищает множество фильтров данного анализа
        /// </summary>
        public virtual void ClearFilters() { }

        /// <summary>
        /// Возвращает граничный прямоугольник всей геометрии (без ЛСК) с учётом матричной компоновки
        /// </summary>
        /// <returns>Граничный прямоугольник</returns>
        public virtual BaseBox FindBoundBox() { return null; }

        /// <summary>
        /// Очищает все результаты данного анализа
        /// </summary>
        public virtual void ClearResults() { }

        /// <summary>
        /// Создаёт анализ результатов в заданной точке данного анализа
        /// </summary>
        /// <returns>Набор точек результатов</returns>
        public virtual StudyMeasureInPoint CreateMeasureInPoint() { return null; }

        /// <summary>
        /// Возвращает  объект описывающий геометрическое разбиение анализа
        /// </summary>
        public virtual MeshModel GetMeshModel() { return null; }

        /// <summary>
        /// Возвращает множество ограничений данного анализа
        /// </summary>
        public virtual List<Restraint> Restraints { get { return null; } }

        /// <summary>
        /// Запускает анимацию во вьювере. 
        /// Анимация должна быть предварительно установлена в параметрах результата.
        /// </summary>
        public virtual bool RunAnimation() { return false; }

        /// <summary>
        /// Останавливает анимацию во вьювере. 
        /// Результат отображается по текущему значению для номера кадра.
        /// </summary>
        public virtual bool StopAnimation() { return false; }
    }
}
