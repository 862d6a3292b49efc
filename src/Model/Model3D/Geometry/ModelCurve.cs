/*
 * BaseCurve subtype built only inside the assembly, from a ModelTopol or an Object3D together with
 * a native method pointer, each handed unchanged to the matching base constructor.
 */
using SelroLia;
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System;
using SelroLia.CAD.Geom;
using SelroLia.Model.Model3D.Analysis;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D.Geometry {
  public class ModelCurve : BaseCurve {
    internal ModelCurve(ModelTopol pTopol, nint Method)
      : base(pTopol, Method) {}

    internal ModelCurve(Object3D pObject, nint Method)
      : base(pObject, Method) {}

    internal ModelCurve() {}
  }
}
