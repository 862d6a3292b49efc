/*
 * Concrete curve that forwards its handle and makeCopy flag to the BaseCurve constructor; the
 * parameterless form leaves the handle at zero, meaning no curve.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SelroLia.CAD.Geom;
using SelroLia.Model.Model3D.Analysis;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary;
using SelroLia.Model.Model3D;
using SelroLia;

namespace SelroLia.Model.Model3D.Geometry {
  public partial class Curve : BaseCurve {
    public Curve(int curve, [MarshalAs(UnmanagedType.U1)] bool makeCopy)
      : base(curve, makeCopy) {}
    
    public Curve() {}
  }
}
