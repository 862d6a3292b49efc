/*
 * Parametric array operation, derived directly from Operation rather than ArrayOperation. The
 * constructor asks the native side once for the parametric type through
 * Module1.Arr3D_Base_GetParametricType and stores it in m_Type, which ParamType returns from then
 * on. Parametric creates the matching wrapper lazily on its first read and caches it. For a type
 * other than the three handled ones it stays null, and each later read tries again.
 */
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{    
	public partial class ParametricArrayOperation : Operation
	{
        internal unsafe ParametricArrayOperation(System.IntPtr Handle, bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
            m_Type = (ParametricType)Module1.Arr3D_Base_GetParametricType((Arr3D_Base*)HandleForGet.ToPointer());
            m_pParametric = null;
        }

        private ParametricType m_Type;
        private Parametric m_pParametric;

        /// <summary>
        /// Тип задания параметрической зависимости.
        /// </summary>
        public ParametricType ParamType
        {
            get
            {
                return m_Type;
			}
		}

        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.ParametricArray;
			}
		}

        /// <summary>
        /// Параметрическая зависимость массива.
        /// </summary>
        public Parametric Parametric
        {
			get
			{
				if ( m_pParametric == null )
				{
                	ParametricType paramType = m_Type;
					if ( paramType == ParametricType.VariableParam )
						m_pParametric = new VariableParametric( this );
					else if ( paramType == ParametricType.OneGuidePathParam )
						m_pParametric = new OneGuidePathParametric( this );
					else if ( paramType == ParametricType.DirectedGuidePathParam )
						m_pParametric = new DirectedGuidePathParametric( this );
				}
				return m_pParametric;
			}
        }
	}
}
