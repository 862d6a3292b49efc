using SelroLia.Model.Model3D.Interop;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Определение геометрии
    /// </summary>
	public class GeometryRegion
	{
        /// <summary>
        /// Конструктор определения геометрии
        /// </summary>
		public GeometryRegion()
		{
		}
	}

    /// <summary>
    /// Фильтр для расчётных задач по вершинам.
    /// </summary>
    public partial class GeometryFilter : FeaFilter
    {
        private bool m_AllCellPoints;
        private GeometryRegion m_Region;

        /// <summary>
        /// Internal, so callers outside the assembly obtain filters through
        /// GeometryFilterFactory.Create.
        /// </summary>
        internal GeometryFilter(GeometryRegion region)
        {
            m_Region = region;
        }

        internal override unsafe SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *createFilter(SelroLia.Model.Model3D.Interop.tfcae.filter_ptr *p0, SelroLia.Model.Model3D.Interop.tfcae.FEA_Task *A_0)
        {
            // Only a GeometryRegionImpl carries a native region. A plain GeometryRegion or null
            // passes null to the native factory.
            GeometryRegionImpl region = m_Region as GeometryRegionImpl;
            return Module1.CreateGeometryFilter(p0, A_0, m_AllCellPoints, region != null ? region._region : null);
        }

        /// <summary>
        /// Признак того, что для фильтра надо фильтровать
        /// все вершины в ячейки.
        /// </summary>
        public bool AllCellPoints
        {
            get
            {
                return m_AllCellPoints;
            }
            set
            {
                m_AllCellPoints = value;
            }
        }
        

        /// <summary>
        /// Регион для фильтрации.
        /// </summary>
        public GeometryRegion Region
        {
            get
            {
                return m_Region;
            }
            // The setter is internal, so outside code can choose the region only when the filter
            // is created.
            internal
            set
            {
                m_Region = value;
            }
        }
    }

    /// <summary>
    /// Класс фабрики для создания фильтра.
    /// </summary>
    public class GeometryFilterFactory
    {
        /// <summary>
        /// Создать фильтр .
        /// </summary>
        /// <param name="region">Регион фильтрации</param>
        public GeometryFilter Create(GeometryRegion region)
        {
            // No check is made on the region; null is accepted and ends up as a null native
            // region.
            return new GeometryFilter(region);
        }
    }
}
