/*
 * Model-bound curve setup. The curve entity starts at 0, and Check fetches it from the model only
 * while it is still 0, so later calls reuse it.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry {
  public abstract partial class BaseCurve {
    internal BaseCurve(ModelTopol pTopol, nint Method)
      : base(pTopol, (IntPtr)(int)GeometryType.Curve, Method) {
      this.m_Curve = 0;
      this.m_pParam = (Param)null;
    }

    internal BaseCurve(Object3D pObject, nint Method)
      : base(pObject, (IntPtr)(int)GeometryType.Curve, Method) {
      this.m_Curve = 0;
      this.m_pParam = (Param)null;
    }

    internal override void Check() {
      if (this.m_Curve == 0)
        this.m_Curve = this.GetModelEntity();
    }

    private void vpn() {
      this.m_pParam = (Param)null;
      this.ReleaseCurve();
    }
  }
}
