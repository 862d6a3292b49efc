using System;

using SelroLia.Model.Model3D.Interop;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Configuration;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Раширение класса базового фильтра для расчётных задач.
    /// </summary>
	public partial class CAEStudyFilter : StudyFilter
	{
        private IntPtr repTaskHandle;
        /// <summary>
        /// Identifies this filter to the native side. createFilter, apply and release must all see
        /// the same value.
        /// </summary>
        private uint filterIndex;
        private bool setRangedValues;
        private bool onlyClipPlanes;
        private GeometryRegion geometry;
        private double minRangedValue;
        private double maxRangedValue;
        private StudyResult resultForRange;

        public override double RangeMinValue { get { return minRangedValue; } internal set { minRangedValue = value; } }

        public override double RangeMaxValue { get { return maxRangedValue; } internal set { maxRangedValue = value; } }

        public override bool HaveRangeValues { get { return setRangedValues; } internal set { setRangedValues = value; } }

        public override StudyResult ResultForRange { get { return resultForRange; } internal set { resultForRange = value; } }
    
        #region Methods

        /// <summary>
        /// Признак того, что для фильтра надо применять только
        /// секущие плоскости(апоследний из секущих плоскостей).
        /// </summary>
        public override bool OnlyClipPlane
        {
            get
            {
                return onlyClipPlanes;
            }
            set
            {
                onlyClipPlanes = value;
            }
        }

        /// <summary>
        /// Установить диапазон и результат расчётной задачи для фильтрации.
        /// </summary>
        /// <param name="minValue">Минимальное значение диапазона</param>
        /// <param name="maxValue">Максимальное значение диапазона</param>
        /// <param name="result">Результат расчётной задачи</param>
        public override void SetRange(double minValue, double maxValue, StudyResult result)
        {
            // Setting a range also sets HaveRangeValues. apply sends the bounds together with that
            // flag, so the flag tells the native side whether to use them.
            minRangedValue = minValue;
            maxRangedValue = maxValue;
            setRangedValues = true;
            resultForRange = result;
        }

        /// <summary>
        /// Установить диапазон для фильтрации.
        /// </summary>
        /// <param name="minValue">Минимальное значение диапазона</param>
        /// <param name="maxValue">Максимальное значение диапазона</param>
        public override void SetRange(double minValue, double maxValue)
        {
            // Leaves ResultForRange untouched, so a result set by an earlier call stays tied to
            // the new bounds.
            minRangedValue = minValue;
            maxRangedValue = maxValue;
            setRangedValues = true;
        }


        /// <summary>
        /// Сбросить параметры диапазона для фильтрации.
        /// </summary>
        public override void ResetRange()
        {
            // Bounds go back to zero, and the flag goes off so they are not used.
            minRangedValue = 0.0;
            maxRangedValue = 0.0;
            setRangedValues = false;
            resultForRange = null;
        }

        /// <summary>
        /// Устанавливает фильтр по геометрии фильтрации.
        /// </summary>
        /// <param name="region">Регион новой геометрии фильтрации</param>
        public override void SetGeometry(GeometryRegion region)
        {
            geometry = region;
        }

        /// <summary>
        /// Сбросить фильтр по геометрии.
        /// </summary>
        public override void ResetGeometry()
        {
            geometry = null;
        }

        #endregion
        
        #region Private methods

        internal override unsafe SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *createFilter(SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *p0, SelroLia.Model.Model3D.Interop.tfcae.FEA_Task *A_0)
        {
            return Module1.CreateStudyFilter(p0, A_0, filterIndex);
        }

        protected override unsafe void apply()
        {
            // With no result, a null entity pointer is passed. Otherwise the result's raw handle
            // is passed. resultForRange is a field of this, so the KeepAlive after the call also
            // keeps it reachable.
            CTF3DExternalEntity* result = resultForRange != null ? (CTF3DExternalEntity*)resultForRange.HandleForGet.ToPointer() : null;
            // Only a GeometryRegionImpl carries a native region. Any other GeometryRegion, like
            // null, is sent as no region.
            GeometryRegionImpl region = geometry as GeometryRegionImpl;
            Module1.ApplyStudyFilter(repGetTask, filterIndex, onlyClipPlanes, setRangedValues, minRangedValue, maxRangedValue, result, region != null ? region._region : null);
            GC.KeepAlive(this);
        }

        protected override unsafe void release()
        {
            Module1.ReleaseStudyFilter(repGetTask, filterIndex);
            GC.KeepAlive(this);
        }

        private unsafe SelroLia.Model.Model3D.Interop.tfcae.FEA_Task *repGetTask
        {
            get
            {
                var retVal = (SelroLia.Model.Model3D.Interop.tfcae.FEA_Task *)repTaskHandle.ToPointer();
                return retVal;
            }
        }

        #endregion

	}
}
