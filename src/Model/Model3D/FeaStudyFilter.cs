using SelroLia.Model.Model3D.Interop;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Класс базового фильтра для расчётных задач.
    /// </summary>
    public abstract class StudyFilter : FeaFilter
    {
		#region Fields

        private bool m_SetRangedValues = false;     // Флаг применения диапазона фильтра

        private double m_MinRangedValue = 0.0;      // Минимальное значение диапазона фильтра
        private double m_MaxRangedValue = 0.0;      // Максимальное значение диапазона фильтра

        #endregion


		#region Methods

        /// <summary>
        /// Добавить секущую плоскость в фильтр.
        /// </summary>
        /// <param name="plane">Секущая плоскость.</param>
        public virtual void AddSectionPlane(SelroLia.Model.Model3D.Geometry.BasePlane plane)
        {

        }

        /// <summary>
        /// Установить секущую плоскость фильтра по индексу.
        /// </summary>
        /// <param name="plane">Секущая плоскость.</param>
        public virtual void SetSectionPlane(int index, SelroLia.Model.Model3D.Geometry.BasePlane plane)
        {

        }

        /// <summary>
        /// Получить указанную секущую плоскость.
        /// </summary>
        /// <returns>Секущая плоскость.</returns>
        public virtual SelroLia.Model.Model3D.Geometry.BasePlane GetSectionPlane(int index)
        {
            // The base class returns null for any index, with no range check. A derived class that
            // keeps planes must override this together with SectionCount.
            return null;
        }

        /// <summary>
        /// Количество секущих плоскостей в фильтре.
        /// </summary>
        public virtual int SectionCount
        {
            get
            {
                // Zero here matches GetSectionPlane returning null, so callers that loop up to
                // SectionCount never ask the base class for a plane.
                return 0;
            }
        }

        /// <summary>
        /// Признак того, что для фильтра надо применять только
        /// секущие плоскости(апоследний из секущих плоскостей). 
        /// </summary>
        public virtual bool OnlyClipPlane
        {
            get
            {
                // In the base class the setter discards the value, so this always reads false
                // unless it is overridden.
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Возвращает минимальное заданное пользователем числовое значение
        /// </summary>
        public virtual double RangeMinValue
        {
            get
            {
                return 0.0;
            }
            // The setter is internal, so only code in this assembly can change the range. The base
            // class ignores the value and the getter stays at 0.0.
            internal set
            {
            }
        }

        /// <summary>
        /// Возвращает максимальное заданное пользователем числовое значение
        /// </summary>
        public virtual double RangeMaxValue
        {
            get
            {
                return 0.0;
            }
            internal set
            {
            }
        }

        /// <summary>
        /// Признак того, что для фильтра был введён диапазон значений.
        /// </summary>
        public virtual bool HaveRangeValues
        {
			get
			{
				// While this is false, the 0.0 returned by RangeMinValue and RangeMaxValue does
				// not describe any entered range.
				return false;
			}
			internal set
			{
			}
        }

        /// <summary>
        /// Возвращает введённый пользователем результат расчётной задачи для фильтрации.
        /// </summary>
        public virtual StudyResult ResultForRange
        {
            get
            {
                return null;
            }
            internal set
            {
            }
        }

        /// <summary>
        /// Очистить параметры фильтра.
        /// </summary>
        public virtual void Clear()
        {

        }

        /// <summary>
        /// Установить диапазон и результат расчётной задачи для фильтрации.
        /// </summary>
        /// <param name="minValue">Минимальное значение диапазона.</param>
        /// <param name="maxValue">Максимальное значение диапазона.</param>
        /// <param name="result">Результат расчётной задачи.</param>
        public virtual void SetRange(double minValue, double maxValue, StudyResult result)
        {
            
        }

        /// <summary>
        /// Установить диапазон для фильтрации.
        /// </summary>
        /// <param name="minValue">Минимальное значение диапазона.</param>
        /// <param name="maxValue">Максимальное значение диапазона.</param>
        public virtual void SetRange(double minValue, double maxValue)
        {
            
        }

        /// <summary>
        /// Сбросить параметры диапазона для фильтрации.
        /// </summary>
        public virtual void ResetRange()
        {
            
        }

        /// <summary>
        /// Устанавливает фильтр по геометрии фильтрации.
        /// </summary>
        /// <param name="region">Регион новой геометрии фильтрации.</param>
        public virtual void SetGeometry(GeometryRegion region)
        {
            
        }

        /// <summary>
        /// Сбросить фильтр по геометрии.
        /// </summary>
        public virtual void ResetGeometry()
        {

        }

        /// <summary>
        /// Флаг применения фильтра к расчётнй задаче.
        /// </summary>
        public bool Apply
        {
            set
            {
                // Setting true calls apply() and false calls release(). There is no getter, and no
                // check against the current state, so setting true twice calls apply() twice.
                if (value)
                    apply();
                else
                    release();
            }
        }

        /// <summary>
        /// Проверка на корректность значений фильтра.
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                // A filter that does not override this always reads as invalid.
                return false;
            }
        }

		#endregion


		#region Private methods

        /// <summary>
        /// Нужно применить фильтр.
        /// </summary>
        protected abstract void apply();

        /// <summary>
        /// Необходимо отменить фильтр.
        /// </summary>
        protected abstract void release();

        #endregion
	}
}
