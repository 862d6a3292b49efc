/*
 * Exposes a native triangle mesh to managed code. FacetMesh enumerates the triangles by index and
 * reports the bounding points it was built with; FacetTriangle wraps one native triangle and reads
 * its first corner. The m_Clear flag decides whether disposal frees the native mesh. GetEnumerator
 * hands out a copy over the same mesh with that flag off, so disposing an enumerator never frees
 * the mesh.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using SelroLia.Model.Model2D;
using SelroLia.Model.Geometry;

using SelroLia.DOCs.Model.MarkupFiles;
using SelroLia.Model;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D.Geometry
{
  #region FacetTriangle - треугольник сетки

  public unsafe class FacetTriangle : IDisposable
  {
    internal unsafe GKFacet.Triangle* m_Triangle;

    internal FacetTriangle(GKFacet.Triangle* triangle)
    {
      m_Triangle = triangle;
    }

    public Point3D P1
    {
      get
      {
        // The triangle's storage is read as a vector, and its components 0, 1 and 2 become X, Y
        // and Z of the first point.
        TFM.SSE.Vector3d* point = (TFM.SSE.Vector3d*)m_Triangle;
        Point3D result = new Point3D(*Module1.yvx(point, 0u), *Module1.yvx(point, 1u), *Module1.yvx(point, 2u));
        GC.KeepAlive(this);
        return result;
      }
    }

    private void Release()
    {
      // Deletes the 152-byte native triangle and clears the pointer, so a repeated Dispose deletes
      // nothing.
      if (m_Triangle != null)
      {
        Module1.delete(m_Triangle, 152UL);
        m_Triangle = null;
      }
      GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
    {
      if (disposing)
        Release();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  #endregion FacetTriangle - треугольник сетки

  #region FacetMesh - сетка треугольников

  public unsafe partial class FacetMesh : System.Collections.IEnumerator, System.Collections.IEnumerable, IDisposable
  {
    private Point3D m_Min;
    private Point3D m_Max;
    private NativeLayouts.abi* m_Mesh;
    /// <summary>
    /// Enumeration cursor; -1 means before the first triangle, and Reset returns it there.
    /// </summary>
    private int m_triangle;
    /// <summary>
    /// True when this instance owns m_Mesh and must free it. The three-argument constructor always
    /// sets it.
    /// </summary>
    private bool m_Clear;

    internal FacetMesh(NativeLayouts.abi* mesh, Point3D min, Point3D max, [MarshalAsAttribute(UnmanagedType.I1)] bool clear)
    {
      m_Mesh = mesh;
      m_triangle = -1;
      m_Min = min;
      m_Max = max;
      m_Clear = clear;
    }

    internal FacetMesh(NativeLayouts.abi* mesh, Point3D min, Point3D max)
    {
      m_Mesh = mesh;
      m_triangle = -1;
      m_Min = min;
      m_Max = max;
      m_Clear = true;
    }

    private void Release()
    {
      if (m_Clear)
      {
        // Only an owning instance frees the mesh: it goes to Module1.phn and then its 24-byte
        // block is deleted. m_Mesh is cleared either way.
        NativeLayouts.abi* Mesh = m_Mesh;
        if (Mesh != null)
        {
          Module1.phn(Mesh);
          Module1.delete(Mesh, 24UL);
        }
      }
      m_Mesh = null;
    }

    private void DisposeOnError()
    {
      NativeLayouts.abi* Mesh = m_Mesh;
      if (Mesh != null && m_Clear)
      {
        NativeLayouts.abi* Mesh2 = Mesh;
        Module1.phn(Mesh2);
        Module1.delete(Mesh2, 24UL);
      }
      m_Mesh = null;
    }

    public int Count
    {
      get
      {
        int value = (int)Module1.phm(m_Mesh);
        GC.KeepAlive(this);
        return value;
      }
    }

    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return new FacetMesh(m_Mesh, m_Min, m_Max, false);
    }

    public virtual object Current
    {
      get { return this[m_triangle]; }
    }

    /// <summary>
    /// Advances first, then compares the new cursor with the native triangle count. With 2
    /// triangles the cursor goes from -1 to 0 (true), to 1 (true), to 2 (false).
    /// </summary>
    public virtual bool MoveNext()
    {
      int num = m_triangle + 1;
      m_triangle = num;
      if (num >= 0)
      {
        int num2 = (int)Module1.phm(m_Mesh);
        GC.KeepAlive(this);
        if (m_triangle < num2)
          return true;
      }
      return false;
    }

    public virtual void Reset()
    {
      m_triangle = -1;
    }

    public Point3D Min
    {
      get { return m_Min; }
    }

    public Point3D Max
    {
      get { return m_Max; }
    }

    protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
    {
      if (disposing)
        Release();
      else
        DisposeOnError();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  #endregion FacetMesh - сетка треугольников
}
