/*
 * A plain data holder with public fields for a list of points, their UV values, a surface, normal
 * directions with integer indices, two tolerances and an optimise flag.
 */
namespace SelroLia.Model.Model3D
{
  using System.Collections.Generic;
  using SelroLia.Model.Model3D.Geometry;

  public class BSplineSurfaceConstrainedData
  {
    /// <summary>
    /// All lists and the surface start as null, and nothing here checks that the lists match in
    /// length.
    /// </summary>
    public List<BasePoint3D> Points = (List<BasePoint3D>) null;
    public List<UV> UVs = (List<UV>) null;
    public SelroLia.Model.Model3D.Geometry.Surface UVSurface = (SelroLia.Model.Model3D.Geometry.Surface) null;
    public List<BaseDirection> Normals = (List<BaseDirection>) null;
    public List<int> NormalIndices = (List<int>) null;
    public double Tolerace = 1E-05;
    public double AngularTolerance = 0.0;
    public bool Optimise = true;
  }
}
