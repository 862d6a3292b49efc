/*
 * Managed collections over native topology arrays of faces, loops, edges and vertices. Each
 * abstract base holds an int array, its count, an enumeration cursor and an ownership flag, and
 * implements IEnumerator through the derived indexer. Release frees the array only when the flag
 * is set and the count is positive. The sealed variants pair the array with either a Body and a
 * Topol or a ModelTopol. Each GetEnumerator returns a new instance built from the current one
 * rather than the instance itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using ru.curve.relement;

using SelroLia.DOCs.Model.MarkupFiles;
using SelroLia.Model;
using SelroLia.Model.Model2D;
using SelroLia.Model.Geometry;

namespace SelroLia.Model.Model3D.Geometry
{
  #region Поверхности

  public unsafe abstract class BaseFaces : System.Collections.IEnumerator, System.Collections.IEnumerable, IDisposable
  {
    /// <summary>
    /// m_faces holds m_n_faces native ints, m_face is the cursor that Reset sets to -1, and m_Clear
    /// marks ownership of the array.
    /// </summary>
    private protected unsafe int* m_faces;
    private protected int m_n_faces;
    private protected int m_face;
    private protected bool m_Clear;

    public abstract BaseFace this[int Index] { get; }
    public abstract System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// Reports the stored count even when the array pointer is null; only MoveNext also checks the
    /// pointer.
    /// </summary>
    public Int32 Length
    {
      get { return m_n_faces; }
    }

    public virtual object Current
    {
      get { return this[m_face]; }
    }

    public virtual bool MoveNext()
    {
      // Pre-increments the cursor and succeeds only while it lies in [0, m_n_faces) and the array
      // exists. With 3 faces it yields 0, 1, 2 and then false; a null array yields false straight
      // away.
      bool exists = ((++m_face) >= 0 && m_face < m_n_faces && m_faces != null);

      return exists;
    }

    public virtual void Reset()
    {
      m_face = -1;
    }

    /// <summary>
    /// For an owned, non-empty array, frees it through Module1.PK_MEMORY_free wrapped in
    /// Module1.P_T_THREAD. Pointer and count are then cleared, so a second call frees nothing.
    /// </summary>
    private void Release()
    {
      if (m_Clear && m_n_faces > 0)
      {
        int* Faces = m_faces; if (Faces != null) Module1.P_T_THREAD(Module1.PK_MEMORY_free(Faces));
      }
      m_faces = null; m_n_faces = 0;
    }

    /// <summary>
    /// The error path hands the array to Module1.pai, then clears pointer and count.
    /// </summary>
    private void DisposeOnError()
    {
      {
        Module1.pai(m_faces);
      }
      m_faces = null; m_n_faces = 0;
    }

    internal BaseFaces()
    {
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

  public sealed unsafe partial class Faces : BaseFaces
  {
    /// <summary>
    /// Faces ties its array to a Body and a Topol; ModelFaces below uses a ModelTopol instead.
    /// </summary>
    private Body m_Body;
    private Topol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      return new Faces(this);
    }
  }

  public sealed unsafe partial class ModelFaces : BaseFaces
  {
    private ModelTopol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      return new ModelFaces(this);
    }
  }

  #endregion Поверхности

  #region Контура кромок

  public unsafe abstract class BaseLoops : System.Collections.IEnumerator, System.Collections.IEnumerable, IDisposable
  {
    /// <summary>
    /// Unlike the other three bases, these fields are public, so code outside the hierarchy can set
    /// the array, count, cursor and ownership flag directly.
    /// </summary>
    public unsafe int* m_loops;
    public int m_n_loops;
    public int m_loop;
    public bool m_Clear;

    public abstract BaseLoop this[int Index] { get; }
    public abstract System.Collections.IEnumerator GetEnumerator();

    public Int32 Length
    {
      get { return m_n_loops; }
    }

    public virtual object Current
    {
      get { return this[m_loop]; }
    }

    public virtual bool MoveNext()
    {
      // Same cursor rule as for faces: true only for indices 0 to m_n_loops - 1 with a non-null
      // array.
      bool exists = ((++m_loop) >= 0 && m_loop < m_n_loops && m_loops != null);

      return exists;
    }

    public virtual void Reset()
    {
      m_loop = -1;
    }

    private void Release()
    {
      if (m_Clear && m_n_loops > 0)
      {
        int* Loops = m_loops; if (Loops != null) Module1.P_T_THREAD(Module1.PK_MEMORY_free(Loops));
      }
      m_loops = null; m_n_loops = 0;
    }

    /// <summary>
    /// This error path requires ownership and a positive count before handing the array to
    /// Module1.pai, then always clears both fields.
    /// </summary>
    private void DisposeOnError()
    {
      if (m_Clear && m_n_loops > 0)
      {
        int* Loops = m_loops; if (Loops != null) Module1.pai(Loops);
      }
      m_loops = null; m_n_loops = 0;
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

  public sealed unsafe partial class Loops : BaseLoops
  {
    private Body m_Body;
    private Topol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      return new Loops(this);
    }
  }

  public sealed unsafe partial class ModelLoops : BaseLoops
  {
    private ModelTopol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      return new ModelLoops(this);
    }
  }

  #endregion Контура кромок

  #region Кривые

  public unsafe abstract class BaseEdges : System.Collections.IEnumerator, System.Collections.IEnumerable, IDisposable
  {
    /// <summary>
    /// Edge array, its count, the cursor that Reset sets to -1, and the ownership flag.
    /// </summary>
    private protected unsafe int* m_edges;
    private protected int m_n_edges;
    private protected int m_edge;
    private protected bool m_Clear;

    public abstract BaseEdge this[int Index] { get; }
    public abstract System.Collections.IEnumerator GetEnumerator();

    public Int32 Length
    {
      get { return m_n_edges; }
    }

    public virtual object Current
    {
      get { return this[m_edge]; }
    }

    public virtual bool MoveNext()
    {
      // With 2 edges the cursor goes 0 and 1 (true), then 2 (false).
      bool exists = ((++m_edge) >= 0 && m_edge < m_n_edges && m_edges != null);

      return exists;
    }

    public virtual void Reset()
    {
      m_edge = -1;
    }

    private void Release()
    {
      if (m_Clear && m_n_edges > 0)
      {
        int* Edges = m_edges; if (Edges != null) Module1.P_T_THREAD(Module1.PK_MEMORY_free(Edges));
      }
      m_edges = null; m_n_edges = 0;
    }

    /// <summary>
    /// Hands the array to Module1.pai only when it is owned and non-empty.
    /// </summary>
    private void DisposeOnError()
    {
      if (m_Clear && m_n_edges > 0)
      {
        int* Edges = m_edges; if (Edges != null) Module1.pai(Edges);
      }
      m_edges = null; m_n_edges = 0;
    }

    internal BaseEdges()
    {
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

  public sealed unsafe partial class Edges : BaseEdges
  {
    private Body m_Body;
    private Topol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      // A new Edges built from this one serves as the enumerator.
      return new Edges(this);
    }
  }

  public sealed unsafe partial class ModelEdges : BaseEdges
  {
    private ModelTopol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      return new ModelEdges(this);
    }
  }

  #endregion Кривые

  #region Вершины

  public unsafe abstract class BaseVertices : System.Collections.IEnumerator, System.Collections.IEnumerable, IDisposable
  {
    /// <summary>
    /// Vertex array, its count, the cursor that Reset sets to -1, and the ownership flag.
    /// </summary>
    private protected unsafe int* m_vertices;
    private protected int m_n_vertices;
    private protected int m_vertex;
    private protected bool m_Clear;

    public abstract BaseVertex this[int index] { get; }
    public abstract System.Collections.IEnumerator GetEnumerator();

    public Int32 Length
    {
      get { return m_n_vertices; }
    }

    public virtual object Current
    {
      get { return this[m_vertex]; }
    }

    public virtual bool MoveNext()
    {
      // True only while the cursor is below m_n_vertices and the array is non-null.
      bool exists = ((++m_vertex) >= 0 && m_vertex < m_n_vertices && m_vertices != null);

      return exists;
    }

    public virtual void Reset()
    {
      m_vertex = -1;
    }

    private void Release()
    {
      if (m_Clear && m_n_vertices > 0)
      {
        // Frees an owned, non-empty array with the same calls as the other lists.
        int* Vertices = m_vertices; if (Vertices != null) Module1.P_T_THREAD(Module1.PK_MEMORY_free(Vertices));
      }
      m_vertices = null; m_n_vertices = 0;
    }

    private void DisposeOnError()
    {
      if (m_Clear && m_n_vertices > 0)
      {
        int* Vertices = m_vertices; if (Vertices != null) Module1.pai(Vertices);
      }
      m_vertices = null; m_n_vertices = 0;
    }

    internal BaseVertices()
    {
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

  public sealed unsafe partial class Vertices : BaseVertices
  {
    private Body m_Body;
    private Topol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      return new Vertices(this);
    }
  }

  public sealed unsafe partial class ModelVertices : BaseVertices
  {
    private ModelTopol m_Topol;

    public sealed override System.Collections.IEnumerator GetEnumerator()
    {
      // A new ModelVertices built from this one serves as the enumerator.
      return new ModelVertices(this);
    }
  }

  #endregion Вершины
}
