using System;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
    ///<summary>3D-path, set in parameter form.</summary>
    ///<remarks>The curve VariableParametric describes an analytic function of independent tabular variables, not related to a parameter. The function dependence between parameters is analytically determined by a curve as a parametric curve. The curve Path can be determined by the guide point of the Parametric.
    ///Example: a helix curve. Its real time value is unknown, because a parameter of the function is set. The tabulating range ​​of a independent variable that can determine the number of coils should be regarded as an independent variable. You can specify a different number of coils.
    ///<ul><i>ParametricType</i>
    ///<li><b>VariableParam</b> The shape of the path determined by a parameter function is independent of the ratio between functions of the trajectory</li>
    ///<li><b>OneGuidePathParam</b> Path is built as an intermediate curve between the generatrix and the edge of the specified path. The shape can change depending on the relationship of the path that is set in the function</li>
    ///<li><b>DirectedGuidePathParam</b> Path is built using the specified generating function independently and is geometrically associated with the end point of the specified guide trajectory</li>
    ///</ul>
    ///</remarks>
    public partial class ParametricPath : Path3D
    {
        public ParametricPath(Document Doc)
            : base(Doc)
        {
            // New paths start as VariableParam, so the first read of Parametric builds a
            // VariableParametric.
            m_Type = ParametricType.VariableParam;
            m_pParametric = null;
            unsafe
            {
                // Writes the parametric path type to the native object; GC.KeepAlive then keeps
                // this reachable until that call has returned.
                ModelObject_SetInt(Path3DSet(), (int)Path2Dto3D.PathType.TYPE_PARAM);
            }
            GC.KeepAlive(this);
        }

        ///<summary>Curve type</summary>
        public ParametricType ParamType
        {
            get
            {
                return (m_Type);
            }
        }

        /// <summary>
        /// Parametric description of the curve
        /// </summary>
        public Model3D.Parametric Parametric
        {
            get
            {
                // Built on first read and cached; the kind follows m_Type at that moment, and an
                // unmatched type leaves the result null.
                if (m_pParametric == null)
                    switch (m_Type)
                    {
                        case ParametricType.VariableParam: m_pParametric = new VariableParametric(this); break;
                        case ParametricType.OneGuidePathParam: m_pParametric = new OneGuidePathParametric(this); break;
                        case ParametricType.DirectedGuidePathParam: m_pParametric = new DirectedGuidePathParametric(this); break;
                    }
                return (m_pParametric);
            }
        }

        ///<summary>The point of the tracking region points around which the curve Path is created (DirectedGuidePathParam, OneGuidePathParam)</summary>
        public Geometry.ModelPoint3D GeneratrixPoint
        {
            get
            {
                // The cast yields null when no parent is set and throws InvalidCastException if
                // the parent is not a ModelPoint3D.
                Geometry.Geometry pGeometry = GetParentGeometry(new IntPtr(5348));
                GC.KeepAlive(this);
                return (Geometry.ModelPoint3D)pGeometry;
            }
            set
            {
                // Uses the same identifier as the getter; change both together.
                SetParentGeometry(new IntPtr(5348), value, new IntPtr(1));
                GC.KeepAlive(this);
            }
        }
    };
}
