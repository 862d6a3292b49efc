/*
 * Lazily creates the parametric object that matches the sweep's parametric type on the first read
 * of Parametric, passes the sweep itself to it, and caches it.
 */
namespace SelroLia.Model.Model3D
{
    using SelroLia;
    using SelroLia.Model;

    /// <summary>
    /// Параметрическая протяжка.
    /// </summary>
    public partial class ParametricSweep : Sweep
    {
        /// <summary>
		/// Тип параметра.
		/// </summary>
		public ParametricType ParamType => m_Type;
        /// <summary>
        /// Объект, задающий параметр.
        /// </summary>
        public Parametric Parametric
        {
            get
            {
                // It is created only once, so later reads return the cached object without
                // rechecking m_Type.
                if (m_pParametric == null)
                {
                    switch (m_Type)
                    {
                        case ParametricType.VariableParam:
                            m_pParametric = new VariableParametric(this);
                            break;
                        case ParametricType.OneGuidePathParam:
                            m_pParametric = new OneGuidePathParametric(this);
                            break;
                        case ParametricType.DirectedGuidePathParam:
                            m_pParametric = new DirectedGuidePathParametric(this);
                            break;
                    }
                }
                // If m_Type matches none of the three cases, the field stays null, null is
                // returned, and creation is tried again on the next read.
                return m_pParametric;
            }
        }
    }
}
