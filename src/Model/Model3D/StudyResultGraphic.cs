using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Графич. объект для вывода графика на отчет.
    /// </summary>
    public class StudyResultGraphic : IDisposable
    {
        /// <summary>
        /// Функция, получающая значение параметра. indexParameter - порядковый номер параметра. Параметр в формате ID
        /// </summary>
        /// <param name="indexParameter">Порядковый номер параметра</param>
        /// <returns>Значение параметра</returns>
        public delegate double GetParamater(int indexParameter);

        String _title;
        String _axisXLabel;
        String _axisYLabel;

        /// <summary>
        /// Конструктор по умолчанию нельзя вызывать напрямую. Получайте StudyResultGraphic только функцией GetGraphics класса CAEStudyObjectManager
        /// </summary>
        internal StudyResultGraphic()
        {
        }

        /// <summary>
        /// Открывает график.
        /// </summary>
        public virtual bool Open()
        {
            // The base graphic cannot open anything and always reports false; derived classes
            // override this.
            return false;
        }

        /// <summary>
        /// Обновляет график.
        /// </summary>
        public virtual bool Update()
        {
            // Always false here; only overrides update a graphic.
            return false;
        }

        /// <summary>
        /// Заголовок графика.
        /// </summary>
        public String Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Заголовок оси X.
        /// </summary>
        public String AxisXLabel
        {
            get { return _axisXLabel; }
            set { _axisXLabel = value; }
        }

        /// <summary>
        /// Заголовок оси Y.
        /// </summary>
        public String AxisYLabel
        {
            get { return _axisYLabel; }
            set { _axisYLabel = value; }
        }

        /// <summary>
        /// Освобождение неуправляемых ресурсов.
        /// </summary>
        /// <param name="isManual"></param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isManual)
        {
        }

        /// <summary>
        /// Освобождение неуправляемых ресурсов.
        /// </summary>
        public void Dispose()
        {
            // Runs cleanup once manually, then suppresses the finalizer so Dispose(false) is not
            // called again.
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps the object reachable until finalization has been suppressed.
            GC.KeepAlive(this);
        }
    }
}
