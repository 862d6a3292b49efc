using SelroLia.Model.Model3D.Interop;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Фильтр для расчётных задач в виде диапазона между минимальным
    /// и максимальным значением.
    /// </summary>
    public partial class FeaValueRangeFilter : FeaFilter
    {
        /// <summary>
        /// Min and Max both start at 0, so a new filter reports IsValid as false until they are
        /// set.
        /// </summary>
        private double m_MinValue;
        private double m_MaxValue;
        /// <summary>
        /// Null until set; a null Result is passed to the native side as a null pointer.
        /// </summary>
        private StudyResult m_Result;
        private bool m_AllCellValues;

        internal override unsafe SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *createFilter(SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *p0, SelroLia.Model.Model3D.Interop.tfcae.FEA_Task *A_0)
        {
            // Passes a null entity pointer when no result is set; otherwise it passes the result's
            // read handle.
            CTF3DExternalEntity* result = m_Result != null ? (CTF3DExternalEntity*)m_Result.HandleForGet.ToPointer() : null;
            // The range is passed exactly as set, whether or not IsValid holds.
            return Module1.CreateValueRangeFilter(p0, A_0, m_MinValue, m_MaxValue, m_AllCellValues, result);
        }

        /// <summary>
        /// Минимальное значение диапазона.
        /// </summary>
        public double Min
        {
            get
            {
                return m_MinValue;
            }
            set
            {
                m_MinValue = value;
            }
        }

        /// <summary>
        /// Максимальное значение диапазона.
        /// </summary>
        public double Max
        {
            get
            {
                return m_MaxValue;
            }
            set
            {
                m_MaxValue = value;
            }
        }


        /// <summary>
        /// Введённый результат расчётной задачи для фильтрации.
        /// </summary>
        public StudyResult Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// Признак того, что для фильтра надо фильтровать все значения
        /// результата на всех слоях автоконверта.
        /// </summary>
        public bool AllCellValues
        {
            get
            {
                return m_AllCellValues;
            }
            set
            {
                m_AllCellValues = value;
            }
        }


        /// <summary>
        /// Признак корректности диапазона.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Strict comparison: Min 2 with Max 2 is invalid. Any NaN bound also gives false.
                return (m_MinValue < m_MaxValue);
            }
        }
    }
}
