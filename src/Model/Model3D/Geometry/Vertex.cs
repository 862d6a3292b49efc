/*
 * Wraps a topological vertex given by a pointer and a Body, with lazily built and cached Faces,
 * Loops and Edges collections of its neighbours. The constructor uses a flag so that a failure
 * inside the try disposes the half-built object. Dispose releases and clears the cached
 * collections on the manual path and always calls the base from a finally block.
 */
using System;

using System.Windows.Forms;

using SelroLia.Reflection;
using SelroLia.Model.Model3D.Geometry.TopologicalNotation;
using SelroLia.CAD.Strings;

namespace SelroLia.Model.Model3D.Geometry
{
    public sealed class Vertex : Topol, BaseVertex
    {
		private Faces m_Faces;
		private Loops m_Loops;
		private Edges m_Edges;

        public BaseFaces Faces
        { 
            get 
            { 
                if(m_Faces == null)
					m_Faces = new Faces(this);

                return m_Faces;
			} 
        }
		
        public BaseLoops Loops
        { 
            get 
            { 
                if(m_Loops == null)
					m_Loops = new Loops(this);

                return m_Loops;
			} 
        }
		
        public BaseEdges Edges
        { 
            get 
            { 
                if(m_Edges == null)
					m_Edges = new Edges(this);

                return m_Edges;
			} 
        }

        internal Vertex(IntPtr Edge, Body Solid) : base((IntPtr)Edge, Solid)
        {
			bool fl = false;

			try
			{
				m_Faces 	= null;
				m_Loops 	= null;
				m_Edges 	= null;
				
				fl = true;
			}
			finally
			{
				if (!fl)
					Dispose(true);
			}		
        }
		
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose(Boolean IsManual)
        {
			if (IsManual)
			{
				try
				{
					// Each cached collection is disposed only if it was ever created; nulling it
					// afterwards lets a later read build a new one.
					if(m_Faces != null)
						m_Faces.Dispose();
					
					if(m_Loops != null)
						m_Loops.Dispose();
					
					if(m_Edges != null)
						m_Edges.Dispose();
	                
					m_Faces 	= null;
					m_Loops 	= null;
					m_Edges 	= null;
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
