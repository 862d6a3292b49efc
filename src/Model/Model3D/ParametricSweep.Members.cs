/*
 * The handle constructor reads m_Type once, through the handle cast to SingleProfOper*, and leaves
 * m_pParametric null.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public partial class ParametricSweep
    {
        private ParametricType m_Type;
        private Parametric m_pParametric;

        internal unsafe ParametricSweep(IntPtr Handle) : base(Handle, false)
        {
            m_Type = (ParametricType)Module1.ParamSweep_GetParametricType((SingleProfOper*)HandleForGet.ToPointer());
            m_pParametric = null;
        }
    }
}
