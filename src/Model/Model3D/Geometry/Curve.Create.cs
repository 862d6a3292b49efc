/*
 * Wraps a kernel curve handle in a new Curve, passing makeCopy through unchanged.
 */
namespace SelroLia.Model.Model3D.Geometry {
  public partial class Curve {
    internal static Curve Create(int curve, bool makeCopy) => new Curve(curve, makeCopy);
  }
}
