using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Закон распределения параметров механических свойств материала в модели
    /// </summary>
    public class MaterialPropertiesDistributionLaw
    {
        /// <summary>
        /// Operation this law belongs to, fixed when the object is created.
        /// </summary>
        private Operation m_pOperation;

        /// <summary>
        /// Only code in the same assembly can create instances.
        /// </summary>
        internal MaterialPropertiesDistributionLaw(Operation operation)
        {
            m_pOperation = operation;
        }
    }
}
