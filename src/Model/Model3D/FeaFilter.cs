using SelroLia.Model.Model3D.Interop;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Базовый фильтр для расчётных задач.
    /// </summary>
    public abstract class FeaFilter
    {
        /// <summary>
        /// Each subclass builds its native filter here, passing p0 and A_0 through to the native
        /// factory together with its own settings.
        /// </summary>
        internal abstract unsafe SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *createFilter(SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *p0, SelroLia.Model.Model3D.Interop.tfcae.FEA_Task *A_0);

        /// <summary>
        /// Конструктор
        /// </summary>
        public FeaFilter()
        {
        }
    }

    /// <summary>
    /// Фильтр для расчётных задач в виде плоскости.
    /// </summary>
	public partial class FeaClipPlaneFilter : FeaFilter
	{
        /// <summary>
        /// Stays false until OnlyClipPlane is set.
        /// </summary>
        private bool m_OnlyClipPlane;
        private SelroLia.Model.Model3D.Geometry.BasePlane _plane;

        /// <summary>
        /// Конструктор
        /// </summary>
        public FeaClipPlaneFilter(SelroLia.Model.Model3D.Geometry.BasePlane plane)
        {
            // Keeps the plane reference itself. Origin, Normal and XAxis read through it, so
            // changes to the plane show up there, and a null plane makes them throw
            // NullReferenceException.
            _plane = plane;
        }

        internal override unsafe SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *createFilter(SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *p0, SelroLia.Model.Model3D.Interop.tfcae.FEA_Task *A_0)
        {
            // Settings are read at the moment of this call. Changing OnlyClipPlane later does not
            // affect a filter that was already built.
            return Module1.CreateClipPlaneFilter(p0, A_0, m_OnlyClipPlane, _plane);
        }

        /// <summary>
        /// Признак того, что для фильтра надо применять только секущую плоскость.
        /// </summary>
        public bool OnlyClipPlane
        {
            get
            {
                return m_OnlyClipPlane;
            }
            set
            {
                m_OnlyClipPlane = value;
            }
        }

        /// <summary>
        /// Секущая плоскость.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.BasePlane Plane
        {
            get
            {
                return _plane;
            }
        }

        /// <summary>
        /// Начало координат секущей плоскости.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.BasePoint3D Origin
        {
            get
            {
                return _plane.Origin;
            }
        }

        /// <summary>
        /// Нормаль секущей плоскости.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.BaseDirection Normal
        {
            get
            {
                return _plane.Normal;
            }
        }

        /// <summary>
        /// Направление оси X секущей плоскости.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.BaseDirection XAxis
        {
            get
            {
                return _plane.XAxis;
            }
        }
	}
}
