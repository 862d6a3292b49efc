/*
 * A face of a model body whose edge, loop and vertex collections are created on first access and
 * then reused. Explicit disposal disposes each collection that was created and clears its field
 * before the base disposal. From the finalizer only the base part runs, because the collections
 * may already have been finalized.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed class ModelFace : ModelTopol, BaseFace
	{
		private ModelEdges m_Edges;
		private ModelLoops m_Loops;
		private ModelVertices m_Vertices;

		/// <summary>ребра</summary>
		public BaseEdges Edges
		{
			get
			{
				// Created on first access with this face as its parent and kept until disposal;
				// Loops and Vertices do the same.
				if (m_Edges == null)
				{
					m_Edges = new ModelEdges(this);
				}
				return m_Edges;
			}
		}

		/// <summary>контуры</summary>
		public BaseLoops Loops
		{
			get
			{
				if (m_Loops == null)
				{
					m_Loops = new ModelLoops(this);
				}
				return m_Loops;
			}
		}

		/// <summary>вершины</summary>
		public BaseVertices Vertices
		{
			get
			{
				if (m_Vertices == null)
				{
					m_Vertices = new ModelVertices(this);
				}
				return m_Vertices;
			}
		}

		internal ModelFace(TopolReference pObject) : base(pObject)
		{
			m_Edges = null;
			m_Loops = null;
			m_Vertices = null;
		}

		internal ModelFace(IntPtr face, ModelBody solid) : base(face, solid)
		{
			m_Edges = null;
			m_Loops = null;
			m_Vertices = null;
		}

		private void _Dispose()
		{
			if (m_Edges != null)
				m_Edges.Dispose();
			m_Edges = null;
			if (m_Loops != null)
				m_Loops.Dispose();
			m_Loops = null;
			if (m_Vertices != null)
				m_Vertices.Dispose();
			m_Vertices = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			if (bDisposing)
			{
				try
				{
					// The finally makes the base disposal run even if disposing a collection
					// throws.
					_Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
