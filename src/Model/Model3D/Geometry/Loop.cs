/*
 * Builds a loop's face, edge and vertex collections only when they are first asked for, and
 * disposes them along with the loop. Each property creates its collection from this loop, typed as
 * Topol, caches it in a field and returns the cached one afterwards. Dispose(true) releases
 * whichever collections exist and then the base part; Dispose(false) goes straight to the base.
 */
namespace SelroLia.Model.Model3D.Geometry
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    
    public sealed class Loop : Topol, BaseLoop
    {
        public BaseFaces Faces
        {
            get
            {
                if (this.m_Faces == null)
                {
                    this.m_Faces = new global::SelroLia.Model.Model3D.Geometry.Faces(((Topol)(this)));
                }
                return this.m_Faces;
            }
        }
        
        public BaseEdges Edges
        {
            get
            {
                if (this.m_Edges == null)
                {
                    this.m_Edges = new global::SelroLia.Model.Model3D.Geometry.Edges(((Topol)(this)));
                }
                return this.m_Edges;
            }
        }
        
        public BaseVertices Vertices
        {
            get
            {
                if (this.m_Vertices == null)
                {
                    this.m_Vertices = new global::SelroLia.Model.Model3D.Geometry.Vertices(((Topol)(this)));
                }
                return this.m_Vertices;
            }
        }
        
        /// <summary>
        /// The flag stays false only if the body throws, in which case the finally disposes the
        /// base part so a failed construction does not keep what the base constructor set up.
        /// </summary>
        internal Loop(nint loop, Body solid) : base(loop, solid)
        {
            bool constructed = false;
            try
            {
                this.m_Faces = null;
                this.m_Edges = null;
                this.m_Vertices = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Nulling each field after disposal means a later property read builds a fresh collection
        /// and a repeated call does not dispose the same one twice.
        /// </summary>
        private void ReleaseChildren()
        {
            global::SelroLia.Model.Model3D.Geometry.Faces faces = this.m_Faces;
            if (faces != null)
            {
                ((IDisposable)(faces)).Dispose();
            }
            this.m_Faces = null;
            global::SelroLia.Model.Model3D.Geometry.Edges edges = this.m_Edges;
            if (edges != null)
            {
                ((IDisposable)(edges)).Dispose();
            }
            this.m_Edges = null;
            global::SelroLia.Model.Model3D.Geometry.Vertices vertices = this.m_Vertices;
            if (vertices != null)
            {
                ((IDisposable)(vertices)).Dispose();
            }
            this.m_Vertices = null;
        }
        
        /// <summary>
        /// The finally runs base.Dispose(true) even when a child disposal throws, so on this path
        /// the base part is released either way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseChildren();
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
        
        private global::SelroLia.Model.Model3D.Geometry.Faces m_Faces;
        private global::SelroLia.Model.Model3D.Geometry.Edges m_Edges;
        private global::SelroLia.Model.Model3D.Geometry.Vertices m_Vertices;
    }
}
