/*
 * Declares a type with no state whose only member is a public parameterless constructor.
 */
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using SelroLia.Model.Model3D.Analysis;
using SelroLia.CAD.Geom;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary;

namespace SelroLia.Model.Model3D.Geometry {
  public class EllipConeCreator {
    public EllipConeCreator() {}
  }
}
