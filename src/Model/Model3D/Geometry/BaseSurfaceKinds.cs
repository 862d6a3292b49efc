/*
 * Marker interfaces for spline, spun and swept surfaces, with no members.
 */
namespace SelroLia.Model.Model3D.Geometry {
  public interface BaseSplineSurface {
  }

  public interface BaseSpunSurface {
  }

  public interface BaseSweptSurface {
  }
}
