/*
 * Wraps topological edges in two forms: Edge, built from a pointer and a Body, and ModelEdge,
 * built from a TopolReference or from a pointer and a ModelBody. Both create their Faces, Loops
 * and Vertices collections lazily and cache them. Both call AskGeometry before returning curve,
 * interval or sense, and dispose the cached collections before calling the base Dispose. ModelEdge
 * adds GeometryData, which gets related geometry through GetGeometryFromReference when the edge
 * has an ExistentReference. Otherwise it builds a wrapper around the edge with a fixed code, often
 * only for certain edge classes.
 */
using System;
using SelroLia.Model.Model3D.Geometry.TopologicalNotation;

using SelroLia.Reflection;
using System.Drawing;
using System.Windows.Forms;
using SelroLia.CAD.Strings;

namespace SelroLia.Model.Model3D.Geometry
{
    public sealed partial class Edge : Topol, BaseEdge
    {
		/// <summary>
		/// The three neighbour collections start null and are created on first access; Dispose
		/// touches only the ones that were created.
		/// </summary>
		private Faces m_Faces;
		private Loops m_Loops;
		private Vertices m_Vertices;
        /// <summary>
        /// Backing fields for Curve, Interval and Sense; the constructor sets them to null, null
        /// and true.
        /// </summary>
        private BaseInterval	m_pInterval;
        private BaseCurve		m_pCurve;
        private Boolean				m_bSense;

        public BaseCurve Curve 
        { 
            get 
            {
				// The getters never assign these fields themselves, so any value beyond the
				// constructor's defaults comes through AskGeometry, which runs before every read.
				AskGeometry();
                return m_pCurve;
            } 
        }
		
        public BaseInterval Interval 
        { 
            get 
            {
				AskGeometry();
                return m_pInterval;
            } 
        }
		
        public Boolean Sense 
        { 
            get 
            {
				AskGeometry();
                return m_bSense;
            } 
        }

        public BaseFaces Faces
        { 
            get 
            { 
                // Built once on first access and cached, so repeated reads return the same
                // collection, which Dispose later releases.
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
		
        public BaseVertices Vertices
        { 
            get 
            { 
                if(m_Vertices == null)
					m_Vertices = new Vertices(this);

                return m_Vertices;
			} 
        }
		
        public Point3D[] GetPolyline()
        {
			// Forwards to the three-argument overload with fixed values, so every parameterless
			// call passes the same three arguments; callers that need other values must call the
			// overload directly.
			return GetPolyline(1e-05, 0.017453292519943295, 0.0001);
        }

        internal Edge(IntPtr edge, Body solid) : base((IntPtr)edge, solid)
        {
			// fl becomes true only after every field has been set. If anything in the try throws,
			// the finally sees false and disposes the half-built object before the exception
			// leaves the constructor.
			bool fl = false;

			try
			{
				m_Faces			= null;
				m_Loops			= null;
				m_Vertices		= null;

				m_pInterval		= null;
				m_pCurve		= null;
				m_bSense		= true;
				fl = true;
			}
			finally
			{
				if (!fl)
					Dispose(true);
			}
        }
		
        /// <summary>
        /// This attribute lets the method's handlers also see corrupted-state exceptions, such as
        /// access violations raised in native code, so those exceptions do not skip the finally
        /// that calls base.Dispose.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose(Boolean IsManual)
        {
			// On the manual path the cached collections are disposed and cleared first. The
			// finalizer path skips them and only calls the base, since other managed objects may
			// already have been finalized by then.
			if (IsManual)
			{
				try
				{
					//
					// Dispose managed resources.
					//
					if (m_Faces != null)
						m_Faces.Dispose();
	                
					if (m_Loops != null)
						m_Loops.Dispose();
	                
					if (m_Vertices != null)
						m_Vertices.Dispose();
					
					// Nulling the fields makes a later access build fresh collections instead of
					// handing out disposed ones, and makes a second Dispose skip them.
					m_Faces = null;
					m_Loops = null;
					m_Vertices = null;
				}
				finally
				{
					// The base release sits in finally so it runs even if a child collection's
					// Dispose throws.
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
    }

	public sealed partial class ModelEdge : ModelTopol, BaseEdge
	{
		private ModelFaces m_Faces;
		private ModelLoops m_Loops;
		private ModelVertices m_Vertices;
        private BaseInterval m_pInterval;
        private BaseCurve m_pCurve;
        private Boolean m_bSense;
		/// <summary>
		/// GeometryData holder, created on the first read of Geometry and reused afterwards; it
		/// keeps only a reference back to this edge.
		/// </summary>
		private GeometryData m_pGeometry;
		
		public GeometryData Geometry
		{
			get
			{
				if (m_pGeometry == null)
					m_pGeometry = new GeometryData(this);
					
				return m_pGeometry;
			}
		}

		/// <summary>
		/// Same lazy caching as Edge, but using the Model* collection types bound to this
		/// ModelEdge.
		/// </summary>
		public BaseFaces Faces
		{ 
			get 
			{ 
				if(m_Faces == null)
					m_Faces = new ModelFaces(this);

				return m_Faces;
			} 
		}
		
		public BaseLoops Loops
		{ 
			get 
			{ 
				if(m_Loops == null)
					m_Loops = new ModelLoops(this);

				return m_Loops;
			} 
		}
		
		public BaseVertices Vertices
		{ 
			get 
			{ 
				if(m_Vertices == null)
					m_Vertices = new ModelVertices(this);

				return m_Vertices;
			} 
		}
		
		public Point3D[] GetPolyline()
		{
			return GetPolyline(1e-05, 0.017453292519943295, 0.0001);
		}

        public BaseCurve Curve 
        { 
            get 
            {
				AskGeometry();
                return m_pCurve;
            } 
        }
		
        public BaseInterval Interval 
        { 
            get 
            {
				AskGeometry();
                return m_pInterval;
            } 
        }
		
        public Boolean Sense 
        { 
            get 
            {
				AskGeometry();
                return m_bSense;
            } 
        }

	    /// <summary>
	    /// Reference-based constructor. It sets sense to false and leaves curve and interval at
	    /// their default null; the flag pattern disposes the object if initialization throws.
	    /// </summary>
	    internal ModelEdge(TopolReference pObject) : base(pObject)
	    {
			m_bSense = false;
			bool fl = false;

			try
			{
		        m_Faces = null;
		        m_Loops = null;
		        m_Vertices = null;					
				m_pGeometry	= null;
				
				fl = true;
			}
			finally
			{
				if (!fl)
					Dispose(true);			
			}
	    }

        /// <summary>
        /// Pointer-based constructor. m_bSense is first set to false outside the try and then to
        /// true inside it, so a successful build ends with sense true, matching Edge's defaults.
        /// </summary>
        internal ModelEdge(IntPtr edge, ModelBody solid) : base((IntPtr)edge, solid)
        {
			m_bSense = false;
			bool fl = false;

			try
			{
				m_Faces	        = null;
				m_Loops	        = null;
				m_Vertices	    = null;
				m_pGeometry     = null;
				m_pInterval	    = null;
				m_pCurve	    = null;
				m_bSense	    = true;
					
				fl = true;
			}
			finally
			{
				if (!fl)
					Dispose(true);
			}
        }

	
        /// <summary>
        /// Same order as Edge.Dispose: on the manual path the collections are disposed and cleared
        /// and base.Dispose runs in finally; the finalizer path goes straight to the base.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose(Boolean IsManual)
		{
			if(IsManual)
			{
			    try
			    {
				    if(m_Faces != null)
					    m_Faces.Dispose();
				    if(m_Loops != null)
					    m_Loops.Dispose();
				    
				    if(m_Vertices != null)
					    m_Vertices.Dispose();
				
				    m_Faces 	= null;
				    m_Loops 	= null;
				    m_Vertices 	= null;					
			    }
			    finally
			    {
					base.Dispose(true);
			    }
			}
			else
				base.Dispose(false);
		}
		

		/// <summary>
		/// Derived-geometry accessors for one ModelEdge. Every property first checks
		/// ExistentReference. When it is set, the property asks the edge for geometry of a given
		/// GeometryType with a fixed code and casts the result. When it is not, the property builds
		/// the wrapper directly from the edge and the same code. On that direct path several
		/// properties filter on the edge's Class and return null for classes they do not handle.
		/// </summary>
		public class GeometryData
		{
			private ModelEdge m_pEdge;
			
			public ModelDirection PlaneDirection
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        // The same code is used here and in the direct branch below, so both paths
				        // request the same element; changing one without the other would make
				        // edges with and without a reference disagree.
				        IntPtr ElemRef	= new IntPtr(138);
				        IntPtr Type		= (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Direction;
				        
				        Geometry Res 	= m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        
				        // KeepAlive after each call keeps this GeometryData reachable until the
				        // result has been produced.
				        GC.KeepAlive(this);
				        // A plain cast: a null result passes through as null, while a result of
				        // another Geometry type throws InvalidCastException.
				        return (ModelDirection)Res;
				    }
				      
					// Only arc and circle edges get a plane direction here; a line edge, for
					// example, falls through to the null return.
					switch(m_pEdge.Class)
					{
					    case (Int32)TFenumClass.TFC_EDGE_ARC:
					    case (Int32)TFenumClass.TFC_EDGE_CIRCLE:
						{
							IntPtr pFunc = new IntPtr(138);
					        ModelDirection Res = new ModelDirection(m_pEdge, pFunc);
					        GC.KeepAlive(this);
					        return Res;
						}
					}
					
					GC.KeepAlive(this);
					return null;
				}
			}
			
			public ModelDirection LineDirection
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(148);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Direction;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (ModelDirection)Res;
				    }
				    
					// Only line edges get a line direction on this path; arcs and circles return
					// null here.
					if(m_pEdge.Class == (Int32)TFenumClass.TFC_EDGE_LINE)
					{
						IntPtr pFunc = new IntPtr(148);
				        ModelDirection Res = new ModelDirection(m_pEdge, pFunc);
				        GC.KeepAlive(this);
				        return Res;
					}
					
					GC.KeepAlive(this);
					return null;
				}
			}
			
			public ModelDirection Direction
			{
				get
				{
					// Tries PlaneDirection first and falls back to LineDirection when it is null.
					// Without a reference, an arc edge yields its plane direction, a line edge
					// yields its line direction, and any other class yields null.
					ModelDirection res = PlaneDirection;
					if (res != null)
					{
						GC.KeepAlive(this);
						return res;
					}
					
					return LineDirection;
				}
			}
			
			public ModelAxis Axis
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(112);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Axis;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (ModelAxis)Res;
				    }
				    
					// An axis is available for lines, arcs and circles, a wider set than either
					// direction property.
					switch(m_pEdge.Class)
					{
					    case (Int32)TFenumClass.TFC_EDGE_LINE:
					    case (Int32)TFenumClass.TFC_EDGE_ARC:
					    case (Int32)TFenumClass.TFC_EDGE_CIRCLE:
						{
							IntPtr pFunc = new IntPtr(112);
					        ModelAxis Res = new ModelAxis(m_pEdge, pFunc);
					        GC.KeepAlive(this);
					        return Res;
						}
					}
					
					GC.KeepAlive(this);
					return null;
				}
			}
			
			public ModelPoint3D CurvePoint
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(151);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Point;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (ModelPoint3D)Res;
				    }
				    
			
			
					switch(m_pEdge.Class)
					{
					    case (Int32)TFenumClass.TFC_EDGE_ARC:
					    case (Int32)TFenumClass.TFC_EDGE_CIRCLE:
						{
							IntPtr pFunc = new IntPtr(151);
					        ModelPoint3D Res = new ModelPoint3D(m_pEdge, pFunc);
					        GC.KeepAlive(this);
					        return Res;
						}
					}
					
					GC.KeepAlive(this);
					return null;
				}
			}
			
			public ModelPoint3D ArcTangentIntersectPoint
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(153);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Point;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (ModelPoint3D)Res;
				    }
				    
				    // Only arcs qualify here; circles, which CurvePoint accepts, return null.
				    if(m_pEdge.Class != (Int32)TFenumClass.TFC_EDGE_ARC)
				    {
				        GC.KeepAlive(this);
				        return null;
				    }
				    
					IntPtr pFunc = new IntPtr(153);
			        ModelPoint3D Res2 = new ModelPoint3D(m_pEdge, pFunc);  
			        GC.KeepAlive(this);
			        return Res2;
				}
			}

			public ModelPoint3D MiddlePoint
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(154);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Point;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (ModelPoint3D)Res;
				    }
				    
					// There is no class check on this path, so a middle-point wrapper is built for
					// every edge class.
					IntPtr pFunc = new IntPtr(154);
			        ModelPoint3D Res2 = new ModelPoint3D(m_pEdge, pFunc);  
			        GC.KeepAlive(this);
			        return Res2;
				}
			}
			
			
			public TopolWire Wire
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(118);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Wire;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (TopolWire)Res;
				    }
				    
					// Like MiddlePoint, there is no class filter: a wire wrapper is created for
					// any edge.
					IntPtr pFunc = new IntPtr(118);
			        TopolWire Res2 = new TopolWire(m_pEdge, pFunc);  
			        GC.KeepAlive(this);
			        return Res2;
				}				
			}

			public ModelSurface Surface
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(145);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Surface;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (ModelSurface)Res;
				    }
				    
				    // Surface and Curve go through Geometry.Create with an explicit GeometryType
				    // instead of a concrete constructor, and the result is cast to the expected
				    // wrapper type.
				    IntPtr pFunc = new IntPtr(145);
					IntPtr Type2 = new IntPtr((int)SelroLia.Model.Model3D.Geometry.GeometryType.Surface);
					
			        Geometry Res2 = SelroLia.Model.Model3D.Geometry.Geometry.Create(m_pEdge, Type2, pFunc);
			        GC.KeepAlive(this);
			        return (ModelSurface)Res2;
				}
			}
			
			public ModelCurve Curve
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(122);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Curve;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (ModelCurve)Res;
				    }
				    
					IntPtr pFunc = new IntPtr(122);
					IntPtr Type2 = new IntPtr((int)SelroLia.Model.Model3D.Geometry.GeometryType.Curve);
					
				    Geometry Res2 = SelroLia.Model.Model3D.Geometry.Geometry.Create(m_pEdge, Type2, pFunc);
				    GC.KeepAlive(this);
				    return (ModelCurve)Res2;
				}
			}
			
			
			public TopolContour Contour
			{
				get
				{
				    if(m_pEdge.ExistentReference != null)
				    {
				        IntPtr ElemRef = new IntPtr(116);
				        IntPtr Type = (IntPtr)(int)SelroLia.Model.Model3D.Geometry.GeometryType.Contour;
				        
				        Geometry Res = m_pEdge.GetGeometryFromReference(Type,ElemRef);
				        GC.KeepAlive(this);
				        return (TopolContour)Res;
				    }
				    
					// A contour is built for any edge class, as with Wire and MiddlePoint.
					IntPtr pFunc = new IntPtr(116); 
			        TopolContour Res2 = new TopolContour(m_pEdge, pFunc);  
			        GC.KeepAlive(this);
			        return Res2;
				}				
			}
			
			/// <summary>
			/// Stores the edge only; every property reads m_pEdge at call time, so results follow
			/// the edge's current reference and class.
			/// </summary>
			internal GeometryData(ModelEdge edge)
			{
				m_pEdge = edge;
			}
		}
	}
}
