/*
 * Takes snapshots of a topology entity's faces, loops, edges and vertices. Each internal
 * constructor asks the native layer once for a count and an int array of handles, passes the
 * result code to Module1.P_T_THREAD, and sets m_Clear to true. The private copy constructors share
 * that same array with m_Clear false and restart their cursor at -1. Indexers return null for an
 * out-of-range index or a null array. Otherwise they wrap the stored handle in a new Face, Loop,
 * Edge or Vertex, or in its Model counterpart.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
  public sealed unsafe partial class Faces
  {
    /// <summary>
    /// The body is captured here, so every item wrapped later is tied to the body the topol had at
    /// construction.
    /// </summary>
    internal Faces(Topol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_Body = topol.Body;
      m_face = -1;
      // If the native call fills nothing, count stays 0 and items stays null, and the indexer then
      // returns null for every index.
      Module1.P_T_THREAD(Module1.AskTopolFaces(topol.GetNativeTopol(), &count, &items));
      m_faces = items;
      m_n_faces = count;
      m_Clear = true;
    }

    /// <summary>
    /// The copy keeps the same native pointer; m_Clear false marks it as not the instance that
    /// fetched the array.
    /// </summary>
    private Faces(Faces items)
    {
      m_Topol = items.m_Topol;
      m_Body = items.m_Body;
      m_faces = items.m_faces;
      m_n_faces = items.m_n_faces;
      m_face = -1;
      m_Clear = false;
    }

    public sealed override BaseFace this[int Index]
    {
      get
      {
        if (Index < 0 || Index >= m_n_faces || m_faces == null)
          return null;
        // Each access builds a fresh wrapper, so two reads of one index give distinct objects over
        // the same handle.
        Face res = new Face(new IntPtr(m_faces[Index]), m_Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

  public sealed unsafe partial class ModelFaces
  {
    /// <summary>
    /// Unlike Faces, no body is stored; the indexer reads m_Topol.Body at each access instead.
    /// </summary>
    internal ModelFaces(ModelTopol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_face = -1;
      Module1.P_T_THREAD(Module1.AskTopolFaces(topol.GetNativeTopol(), &count, &items));
      m_faces = items;
      m_n_faces = count;
      m_Clear = true;
    }

    private ModelFaces(ModelFaces items)
    {
      m_Topol = items.m_Topol;
      m_faces = items.m_faces;
      m_n_faces = items.m_n_faces;
      m_face = -1;
      m_Clear = false;
    }

    public sealed override BaseFace this[int Index]
    {
      get
      {
        // Negative indices and indices at or past m_n_faces return null instead of throwing.
        if (Index < 0 || Index >= m_n_faces || m_faces == null)
          return null;
        ModelFace res = new ModelFace(new IntPtr(m_faces[Index]), m_Topol.Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

  public sealed unsafe partial class Loops
  {
    /// <summary>
    /// This follows the Faces pattern, with AskTopolLoops filling the loop handles and the body
    /// fixed now.
    /// </summary>
    internal Loops(Topol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_Body = topol.Body;
      m_loop = -1;
      Module1.P_T_THREAD(Module1.AskTopolLoops(topol.GetNativeTopol(), &count, &items));
      m_loops = items;
      m_n_loops = count;
      m_Clear = true;
    }

    /// <summary>
    /// Shares the loop array without claiming it and restarts the cursor at -1.
    /// </summary>
    private Loops(Loops items)
    {
      m_Topol = items.m_Topol;
      m_Body = items.m_Body;
      m_loops = items.m_loops;
      m_n_loops = items.m_n_loops;
      m_loop = -1;
      m_Clear = false;
    }

    public sealed override BaseLoop this[int Index]
    {
      get
      {
        if (Index < 0 || Index >= m_n_loops || m_loops == null)
          return null;
        Loop res = new Loop(new IntPtr(m_loops[Index]), m_Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

  public sealed unsafe partial class ModelLoops
  {
    /// <summary>
    /// The body is not stored; each wrapped loop takes m_Topol.Body as it is at access time.
    /// </summary>
    internal ModelLoops(ModelTopol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_loop = -1;
      Module1.P_T_THREAD(Module1.AskTopolLoops(topol.GetNativeTopol(), &count, &items));
      m_loops = items;
      m_n_loops = count;
      m_Clear = true;
    }

    private ModelLoops(ModelLoops items)
    {
      m_Topol = items.m_Topol;
      m_loops = items.m_loops;
      m_n_loops = items.m_n_loops;
      m_loop = -1;
      m_Clear = false;
    }

    public sealed override BaseLoop this[int Index]
    {
      get
      {
        if (Index < 0 || Index >= m_n_loops || m_loops == null)
          return null;
        // A new ModelLoop is made per read from the handle at Index.
        ModelLoop res = new ModelLoop(new IntPtr(m_loops[Index]), m_Topol.Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

  public sealed unsafe partial class Edges
  {
    /// <summary>
    /// Edge handles come from AskTopolEdges, and the body is fixed at construction as in Faces.
    /// </summary>
    internal Edges(Topol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_Body = topol.Body;
      m_edge = -1;
      Module1.P_T_THREAD(Module1.AskTopolEdges(topol.GetNativeTopol(), &count, &items));
      m_edges = items;
      m_n_edges = count;
      m_Clear = true;
    }

    /// <summary>
    /// Shares the edge array and count with the source; only the cursor and m_Clear differ.
    /// </summary>
    private Edges(Edges items)
    {
      m_Topol = items.m_Topol;
      m_Body = items.m_Body;
      m_edges = items.m_edges;
      m_n_edges = items.m_n_edges;
      m_edge = -1;
      m_Clear = false;
    }

    public sealed override BaseEdge this[int Index]
    {
      get
      {
        if (Index < 0 || Index >= m_n_edges || m_edges == null)
          return null;
        Edge res = new Edge(new IntPtr(m_edges[Index]), m_Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

  public sealed unsafe partial class ModelEdges
  {
    /// <summary>
    /// The model variant stores no body and reads it from m_Topol when an edge is wrapped.
    /// </summary>
    internal ModelEdges(ModelTopol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_edge = -1;
      Module1.P_T_THREAD(Module1.AskTopolEdges(topol.GetNativeTopol(), &count, &items));
      m_edges = items;
      m_n_edges = count;
      m_Clear = true;
    }

    private ModelEdges(ModelEdges items)
    {
      m_Topol = items.m_Topol;
      m_edges = items.m_edges;
      m_n_edges = items.m_n_edges;
      m_edge = -1;
      m_Clear = false;
    }

    public sealed override BaseEdge this[int Index]
    {
      get
      {
        if (Index < 0 || Index >= m_n_edges || m_edges == null)
          return null;
        ModelEdge res = new ModelEdge(new IntPtr(m_edges[Index]), m_Topol.Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

  public sealed unsafe partial class Vertices
  {
    /// <summary>
    /// Vertex handles come from AskTopolVertices, with the body captured here.
    /// </summary>
    internal Vertices(Topol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_Body = topol.Body;
      m_vertex = -1;
      Module1.P_T_THREAD(Module1.AskTopolVertices(topol.GetNativeTopol(), &count, &items));
      m_vertices = items;
      m_n_vertices = count;
      m_Clear = true;
    }

    private Vertices(Vertices items)
    {
      m_Topol = items.m_Topol;
      m_Body = items.m_Body;
      m_vertices = items.m_vertices;
      m_n_vertices = items.m_n_vertices;
      m_vertex = -1;
      m_Clear = false;
    }

    public sealed override BaseVertex this[int Index]
    {
      get
      {
        // A null array is rejected together with the index range, before any handle is read.
        if (Index < 0 || Index >= m_n_vertices || m_vertices == null)
          return null;
        Vertex res = new Vertex(new IntPtr(m_vertices[Index]), m_Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

  public sealed unsafe partial class ModelVertices
  {
    /// <summary>
    /// Like the other model collections, it relies on m_Topol for the body at each indexer access.
    /// </summary>
    internal ModelVertices(ModelTopol topol)
    {
      int count = 0;
      int* items = null;
      m_Topol = topol;
      m_vertex = -1;
      Module1.P_T_THREAD(Module1.AskTopolVertices(topol.GetNativeTopol(), &count, &items));
      m_vertices = items;
      m_n_vertices = count;
      m_Clear = true;
    }

    /// <summary>
    /// The copy points at the same vertex handles as its source and restarts enumeration from -1.
    /// </summary>
    private ModelVertices(ModelVertices items)
    {
      m_Topol = items.m_Topol;
      m_vertices = items.m_vertices;
      m_n_vertices = items.m_n_vertices;
      m_vertex = -1;
      m_Clear = false;
    }

    public sealed override BaseVertex this[int Index]
    {
      get
      {
        if (Index < 0 || Index >= m_n_vertices || m_vertices == null)
          return null;
        ModelVertex res = new ModelVertex(new IntPtr(m_vertices[Index]), m_Topol.Body);
        GC.KeepAlive(this);
        return res;
      }
    }
  }

}
