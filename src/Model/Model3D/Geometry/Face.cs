/*
 * Wraps a native face of a body and answers surface and curve intersection queries by passing its
 * transformed native handle to Module1. Its edge, loop and vertex collections are created on first
 * access, and each holds a reference to this face. Disposing the face disposes any collection that
 * was created and then hands the rest of the cleanup to the base topology.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	public sealed class Face : Topol, BaseFace
	{
		private Edges m_Edges;
		private Loops m_Loops;
		private Vertices m_Vertices;
		private BaseSurface m_pSurface;
		private bool      m_bSense;
		
		/// <summary>
		/// The have* flags say which of the optional box, UV boxes and point are meaningful, and U1
		/// marshals each flag as a single byte. If the transformed handle is zero, no native call
		/// is made and the result is null.
		/// </summary>
		public IntersectSurfaceData IntersectSurface(BaseSurface surface, [MarshalAs(UnmanagedType.U1)] bool havebox, BaseBox box, [MarshalAs(UnmanagedType.U1)] bool haveuvbox1, UVBox uvbox1, [MarshalAs(UnmanagedType.U1)] bool haveuvbox2, UVBox uvbox2, [MarshalAs(UnmanagedType.U1)] bool havepoint,BasePoint3D point)
        {
            IntPtr handle0 = GetNativeTransfTopol();
            if (handle0 != IntPtr.Zero)
			{
				IntersectSurfaceData ret = Module1.IntersectSurface(handle0, surface, havebox, box, haveuvbox1, uvbox1,haveuvbox2, uvbox2, havepoint, point);
                // Keeps the face reachable until the native call returns, so it cannot be
                // collected or finalized while native code still uses its handle.
                GC.KeepAlive(this);
				return ret;
			}
            GC.KeepAlive(this);
            return null;
        }

        public FaceCurveIntersectionData IntersectCurve(BaseCurve curve, double IntervalStart, double IntervalEnd)
        {
            FaceCurveIntersectionData ret = Module1.IntersectCurve(GetNativeTransfTopol(), curve, IntervalStart, IntervalEnd);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>ребра</summary>
        public BaseEdges Edges
        {
            get
            {
                // The first access builds the collection for this face. Later accesses return the
                // same instance until _Dispose clears the field.
                if (m_Edges == null)
                {
                    m_Edges = new Edges(this);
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
                    m_Loops = new Loops(this);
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
                    m_Vertices = new Vertices(this);
                }
                return m_Vertices;
            }
        }

        internal Face(IntPtr face, Body solid) : base(face, solid)
        {
            // The flag becomes true only after every field is set. If anything before it throws,
            // the finally block calls base.Dispose(true) before the exception leaves the
            // constructor.
            bool constructing = false;
            try
            { 
			    m_Edges = null;
			    m_Loops = null;
			    m_Vertices = null;
			    m_pSurface = null;
			    m_bSense = true;			
			    constructing = true;
            }
            finally
            {
                if (constructing == false) base.Dispose(true);
            }
		}
		
		#region IDisposable Members

        /// <summary>
        /// Each collection that exists is disposed and its field is set to null. A later property
        /// access would then build a new collection.
        /// </summary>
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

        /// <summary>
        /// The finally block makes base.Dispose(true) run even if disposing a collection throws.
        /// The false path skips the collections, because they are managed objects that may already
        /// have been finalized.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)]bool bDisposing)
		{
			if (bDisposing)
			{
                try
                {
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

		#endregion
	} // class Face	
} // namespace
