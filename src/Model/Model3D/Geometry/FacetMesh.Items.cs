/*
 * Returns a new FacetTriangle wrapper for each index from 0 to Count-1 of the native mesh, and
 * null for any other index.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
  public unsafe partial class FacetMesh
  {
    public FacetTriangle this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          return null;
        FacetTriangle result = new FacetTriangle(Module1.GetFacetTriangle(m_Mesh, index));
        GC.KeepAlive(this);
        return result;
      }
    }
  }
}
