/*
 * Provides the managed base types for operations that produce 3D bodies from a ProxyObject3D.
 * BaseGenerator holds the proxy and a LastResult string and declares the abstract Run.
 * BodyGenerator adds a growable array of result bodies: AddRunResult and AddResult append to it,
 * and the Result view indexes and enumerates that array live. The concrete generators store their
 * inputs in their constructors, and the blend and bounded-extrusion generators keep native blocks
 * as raw pointers that Dispose(true) frees before chaining to the base. Each constructor wraps its
 * body in try/finally, so a failure part way through calls base.Dispose(true) before the exception
 * leaves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using SysCollGeneric = System.Collections.Generic;

namespace SelroLia
  {
    namespace Model
      {
        namespace Model3D
          {
            namespace Geometry
              {
                /// <summary>
                /// Root of the generator hierarchy. It keeps the proxy passed at construction for
                /// the life of the object. Its Dispose(bool) does nothing at this level, so each
                /// derived class that owns native memory overrides it, frees what it owns, and then
                /// chains back here.
                /// </summary>
                public abstract class BaseGenerator : System.IDisposable
                  {
                    #region Constructor

                    /// <summary>
                    /// The proxy is stored exactly as given. Manager later reads its Owner, so
                    /// Manager needs a non-null proxy.
                    /// </summary>
                    public BaseGenerator ( ProxyObject3D @object )
                      {
                        m_pObject = @object;
                      }

                    #endregion
                    #region BaseGenerator Members

                    /// <summary>
                    /// Derived classes supply the generation step. The MarshalAs attribute marshals
                    /// the bool result as a single byte when it crosses to native code.
                    /// </summary>
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    public abstract bool Run ();

                    /// <summary>
                    /// Returns operation in Object3D structure.
                    /// </summary>
                    public ProxyObject3D Proxy
                      {

                        get
                          {
                            return m_pObject;
                          }

                      }

                    #endregion

                    #region Destructor

                    /// <summary>
                    /// Empty at this level because BaseGenerator owns nothing native. The derived
                    /// classes declare their own private Destruct and call it from their Dispose
                    /// overrides.
                    /// </summary>
                    void Destruct()
                      {  
                      }
                
                    #endregion                                       
                    #region Implementation

                    /// <summary>
                    /// Resolves a native manager pointer for the proxy's owning Object3D. It
                    /// returns null when the owner is null or its HandleForGet is null. Otherwise
                    /// it casts that handle to SelScnObj* and returns what Module1.ujy gives for
                    /// it.
                    /// </summary>
                    private protected unsafe ENI_Manager* Manager
                      {
                        get
                          {
                            Object3D owner = m_pObject.Owner;
                            if (owner != null)
                              {
                                SelScnObj* pObject = (SelScnObj*)owner.HandleForGet;
                                if (pObject != null)
                                    return Module1.ujy (pObject);
                              }
                            GC.KeepAlive(this);
                            return null;
                          }
                      }

                    #endregion                    
                    #region IDisposable Members

                    protected virtual void Dispose ( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
                      {
                      }
                
                    /// <summary>
                    /// Runs the virtual Dispose(true) of the most derived class, which frees that
                    /// class's native memory and then reaches this base. It then suppresses
                    /// finalization of the instance.
                    /// </summary>
                    public void Dispose ()
                      {
                        this.Dispose (true);
                        GC.SuppressFinalize(this);
                        GC.KeepAlive(this);
                      }
                
                    #endregion
                
                    #region Properties

                    /// <summary>
                    /// Free-form result text. It starts as null and changes only through this
                    /// setter.
                    /// </summary>
                    public string LastResult
                      {

                        get
                          {
                            return m_strResult;
                          }


                        set
                          {
                            m_strResult = value;
                          }

                      }

                    #endregion                   
                    #region Fields

                    private string m_strResult;
                    private ProxyObject3D m_pObject;

                    #endregion
                  }

                /// <summary>
                /// Adds storage for the bodies a generation produces. m_Bodies stays null until the
                /// first body is added and then grows by one element per add. The Result view reads
                /// the array on every access instead of copying it, so it always shows the latest
                /// contents.
                /// </summary>
                public abstract class BodyGenerator : BaseGenerator
                  {
                    #region Class ResultBodies

                    /// <summary>
                    /// A live view over the owning generator's m_Bodies that is also its own
                    /// enumerator. GetEnumerator resets the one shared cursor and returns this same
                    /// object. Two loops running over the same view at the same time therefore move
                    /// a single position.
                    /// </summary>
                    public class ResultBodies : System.Collections.IEnumerator, System.Collections.IEnumerable
                      {
                        public virtual System.Collections.IEnumerator GetEnumerator ()
                          {
                            Reset();
                            return this;
                          }

                        #region Properties

                        /// <summary>
                        /// Reads m_Bodies on each call, so it reflects bodies added after the view
                        /// was created. It is 0 while no body has been added.
                        /// </summary>
                        public int Length 
                          {
                            get
                                {
                                  Body[] bodies = m_pBodyGenerator.m_Bodies;
                                  return bodies == null ? 0 : bodies.Length;
                                }
                          } 
                            
                        /// <summary>
                        /// Indices outside 0..Length-1, negative ones included, give null instead
                        /// of throwing. With two bodies stored, index 1 returns the second body,
                        /// and index 2 or -1 returns null.
                        /// </summary>
                        public Body this [int index]
                          {
                            get
                              {
                                return index >= 0 && index < this.Length ? m_pBodyGenerator.m_Bodies [index] : null; 
                              }
                          }

                        #endregion
                        #region Enumerator

                        /// <summary>
                        /// Goes through the indexer, so it returns null instead of throwing when
                        /// the cursor is before the first element (-1 after Reset) or past the end.
                        /// </summary>
                        public virtual System.Object Current
                          {
                            get
                                {
                                  return this [m_nElement];
                                }
                          }

                        /// <summary>
                        /// Advances the cursor, then reports whether it lies inside the array. With
                        /// Length 2, successive calls return true, true, false, and later calls
                        /// keep returning false. A cursor that wraps past int.MaxValue fails the i
                        /// &gt;= 0 test and also reports false.
                        /// </summary>
                        public virtual bool MoveNext()
                          {
                            int i = m_nElement + 1;
                            m_nElement = i;
                            return i >= 0 && m_nElement < this.Length;
                          }

                        public virtual void Reset()
                          {
                            m_nElement = -1;
                          }

                        #endregion

                        #region Construction

                        /// <summary>
                        /// Starts with the cursor before the first element. BodyGenerator.Result
                        /// creates one view and caches it.
                        /// </summary>
                        internal ResultBodies (BodyGenerator generator)
                          {
                            m_pBodyGenerator = generator;
                            m_nElement = -1;
                          }

                        #endregion
                        #region Fields

                        private BodyGenerator m_pBodyGenerator;
                        
                        private int m_nElement;

                        #endregion
                      }

                    #endregion

                    #region Constructor

                    /// <summary>
                    /// Both fields start null. The try/finally calls base.Dispose(true) only if an
                    /// exception interrupts the assignments, the same guard the derived
                    /// constructors use.
                    /// </summary>
                    public BodyGenerator ( ProxyObject3D @object ) : base(@object)
                      {
                        bool completed = false;
                        try
                          {
                            m_Bodies = null;
                            m_pResultBodies = null;
                            completed = true;
                          }
                        finally
                          {
                            if (!completed)
                                base.Dispose (true);
                          }
                      }

                    #endregion

                    #region Result of Generation

                    /// <summary>
                    /// Creates the ResultBodies view lazily on first read and returns that same
                    /// instance afterwards. Every caller therefore shares its enumeration cursor.
                    /// </summary>
                    public ResultBodies Result
                      {
                        get
                          {
                            if ( m_pResultBodies == null )
                                m_pResultBodies = new ResultBodies (this);
                            return m_pResultBodies;
                          }
                      }

                    #endregion
                    #region Implementation

                    /// <summary>
                    /// Appends by copying into a new array one element longer, so each add costs
                    /// time proportional to the current count. The first add creates a one-element
                    /// array. Order is kept: adding A and then B leaves m_Bodies as [A, B]. A null
                    /// body is stored as a null element.
                    /// </summary>
                    internal void AddResult (Body body)
                      {
                        Body[] dest;
                        Body[] Source = m_Bodies;
                        if ( Source == null )
                          {
                            m_Bodies = dest = new Body [1];
                            dest [0] = body; 
                          }
                        else
                          {
                            dest = new Body [Source.Length + 1];
                            for ( System.UInt32 i = 0U; i < m_Bodies.Length; ++ i )
                                dest [i] = m_Bodies [i]; 
                            m_Bodies = dest;
                            dest [dest.Length - 1] = body;
                          } 
                      }

                    /// <summary>
                    /// Same append as the Body overload, but the integer is first wrapped in a new
                    /// Body(body, true), and that object goes into the last slot of the enlarged
                    /// array. Existing elements are copied over unchanged.
                    /// </summary>
                    internal void AddResult(System.Int32 body)
                      {
                        Body[] dest;

                        Body item;
                        Body[] source = m_Bodies;
                        if ( source == null )
                          {
                            m_Bodies = new Body [1];
                            item = new Body(body, true);
                            m_Bodies [0] = item;
                          }
                        else
                          {
                            int length = source.Length;
                            dest = new Body [length + 1];
                            for ( System.UInt32 i = 0U; i < length; ++ i )
                                dest [(int)i] = m_Bodies [(int)i];
                            m_Bodies = dest;

                            item = new Body(body, true);
                            Body[] loc = m_Bodies;
                            loc [loc.Length - 1] = item; 
                          }

                      }

                    /// <summary>
                    /// Treats 0 as "no body": it returns false and adds nothing. Any other value is
                    /// wrapped and appended through AddResult(int), and the method returns true.
                    /// For example, 0 leaves Result.Length unchanged, while 17 raises it by one.
                    /// </summary>
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    internal bool AddRunResult (System.Int32 body)
                      {
                        if ( body == 0 )
                          {
                            GC.KeepAlive(this);
                            return false;
                          }
                        AddResult (body);
                        GC.KeepAlive(this);
                        return true;
                      }
                    #endregion                   
                    #region Fields

                    /// <summary>
                    /// Null until the first AddResult. Each add replaces it with a longer array,
                    /// and it is never shortened.
                    /// </summary>
                    private Body[] m_Bodies;
                    private ResultBodies m_pResultBodies;
                    #endregion
                  }

                public partial class EdgeBlendingGenerator : BodyGenerator
                  {
                    #region Constructor

                    /// <summary>
                    /// Stores the body, allocates a native block with Module1.@new, and initializes
                    /// it through Module1.ukt, keeping the returned pointer in gener. If the
                    /// allocation returns null, gener is set to zero. If ukt throws, the inner
                    /// finally returns the block with Module1.delete using the same size constant
                    /// as the allocation, and the outer finally disposes the base.
                    /// </summary>
                    public unsafe EdgeBlendingGenerator ( ProxyObject3D @object, Body body ) : base (@object)
                      {
                        bool completed = false;
                        try
                          {
                            m_body = body;
                            BlendGen* pGener = (BlendGen*)Module1.@new (280UL);
                            bool completed1 = false;
                            try
                              {
                                if (pGener != null) 
                                    gener = (IntPtr)Module1.ukt (pGener); 
                                else
                                    gener = IntPtr.Zero;
                                completed1 = true;
                              }
                            finally
                              {
                                if (!completed1)
                                    Module1.delete (pGener, 280UL);
                              }
                            GC.KeepAlive(this);
                            completed = true;
                          }
                        finally
                          {
                            if (!completed)
                                base.Dispose(true);
                          }
                      }

                    #endregion

                    #region Destructor

                    /// <summary>
                    /// Frees the native block: it first calls Module1.uko on it, then
                    /// Module1.delete with the size used at allocation. gener is then cleared, so a
                    /// second call finds zero and does nothing.
                    /// </summary>
                    void Destruct()
                      {
                        unsafe
                          {
                            BlendGen* pGener = (BlendGen*)gener;
                            if (pGener != null)
                              {
                                Module1.uko (pGener);
                                Module1.delete (pGener, 280UL);
                                gener = IntPtr.Zero;
                              }
                            GC.KeepAlive(this);
                          }
                      }
                
                    /// <summary>
                    /// The attribute lets this method handle corrupted-state exceptions raised from
                    /// native code. The try/finally makes base.Dispose run even if Destruct throws.
                    /// When disposing is false, no native memory is released here.
                    /// </summary>
                    [HandleProcessCorruptedStateExceptions]
                    protected override void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                      {
                        if (disposing)
                          {
                            try
                              {
                                Destruct(); 
                              }
                            finally
                              {
                                base.Dispose(disposing);
                              }
                          }
                        else
                          {
                            base.Dispose(disposing);
                          }
                      }
                   
                    #endregion
                    #region Fields

                    /// <summary>
                    /// Address of the native block created in the constructor. It is zero when
                    /// allocation gave null and after Destruct.
                    /// </summary>
                    private nint gener;
                    private Body m_body;
                    #endregion
                  }

                public partial class ExtrudeGenerator : BodyGenerator
                  {
                    #region Constructor

                    /// <summary>
                    /// Only records the direction, profile, forward length and back length. None of
                    /// the values are checked here.
                    /// </summary>
                    public ExtrudeGenerator ( ProxyObject3D @object, BaseDirection vector,
                                              Body profile, double length, double backLength) : base (@object)
                      {
                        bool completed = false;
                        try
                          {
                            m_pVector = vector;
                            m_pProfile = profile;
                            m_dLength = length;
                            m_BackLength = backLength;
                            completed = true;
                          }
                        finally
                          {
                            if (!completed)
                                base.Dispose(true);
                          }
                      }

                    #endregion                    
                    #region Fields

                    private BaseDirection m_pVector;
                    private Body m_pProfile;
                    private double m_dLength;
                    private double m_BackLength;
                    #endregion
                  }

                public partial class ThickenExtrusionGenerator : BodyGenerator
                  {
                    #region Constructor

                    /// <summary>
                    /// Records the sheet and both thicknesses without checking them.
                    /// </summary>
                    public ThickenExtrusionGenerator ( ProxyObject3D @object,
                                                       Body sheet, double thickness, double backThickness ) : base (@object)
                      {
                        bool completed = false;
                        try
                          {
                            m_pSheet = sheet;
                            m_dThickness = thickness;
                            m_BackThickness = backThickness;
                            completed = true;
                          }
                        finally
                          {
                            if (!completed)
                                base.Dispose(true);
                          }
                      }

                    #endregion
                    #region Fields

                    private Body m_pSheet;
                    private double m_dThickness;
                    private double m_BackThickness;
                    #endregion
                  }

                public partial class BoundedExtrusionGenerator : BodyGenerator
                  {
                    #region Nested

                    public partial class Bound : System.ICloneable, System.IDisposable  
                      {
                        #region Enumerates

                        /// <summary>
                        /// Kinds of bound. The getters below return a stored object only for Surf,
                        /// Face, Solid and Sheet, so a Distance bound yields null from all three
                        /// getters.
                        /// </summary>
                        public enum BoundTypeSet
                          {
                            Distance,
                            Surf,
                            Face,
                            Solid,
                            Sheet
                          }

                        public enum SideType
                          {
                            Both,
                            Out,
                            In
                          }

                        #endregion
                        #region Constructor

                        /// <summary>
                        /// Starts as a start bound (m_bStart true) with no owner, no native
                        /// definition and no geometry. The fields are internal, so the owning
                        /// generator fills them in afterwards.
                        /// </summary>
                        internal unsafe Bound ()
                          {
                            m_pExtrusion = null;
                            m_bStart = true;
                            m_pBound = null;

                            m_pBody = null; 
                            m_pFace = null; 
                            m_pSurface = null;
                          }

                        #endregion                        
                        #region Retrieving stop information

                        /// <summary>
                        /// Returns m_pBody for Solid and Sheet bounds and null for every other
                        /// type, even when m_pBody is set.
                        /// </summary>
                        public BaseBody BoundBody
                          {
                            get
                              {
                                return (BoundType == BoundTypeSet.Solid || BoundType == BoundTypeSet.Sheet) ? m_pBody : null;
                              }
                          }

                        /// <summary>
                        /// Returns m_pFace only for a Face bound, otherwise null.
                        /// </summary>
                        public BaseFace BoundFace
                          {

                            get
                              {
                                return BoundType == BoundTypeSet.Face ? m_pFace : null;
                              }

                          }

                        /// <summary>
                        /// Returns m_pSurface only for a Surf bound, otherwise null.
                        /// </summary>
                        public BaseSurface BoundSurface
                          {
                            get
                              {
                                return BoundType == BoundTypeSet.Surf ? m_pSurface : null;
                              }
                          }

                        #endregion   
                        #region Destructor

                        /// <summary>
                        /// Hands m_pBound to Module1.delete with size 32 and then nulls the field,
                        /// so it no longer holds the freed address.
                        /// </summary>
                        private unsafe void Destruct()
                          {
                            Module1.delete ((void*)m_pBound, 32ul);
                            m_pBound = null;
                          }
                        /// <summary>
                        /// Frees the native definition only on the disposing path. No finalizer is
                        /// declared in this class.
                        /// </summary>
                        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                          {
                            if (disposing)
                                Destruct();
                          }
                    
                        public void Dispose()
                          {
                            Dispose(true);
                            GC.SuppressFinalize(this);
                            GC.KeepAlive(this);
                          }

                        #endregion


                        #region Fields
                        internal BoundedExtrusionGenerator m_pExtrusion;
                        internal bool m_bStart;
                        /// <summary>
                        /// Native bound definition that Destruct frees. It is null from
                        /// construction until assigned.
                        /// </summary>
                        internal unsafe PK_bound_def_s* m_pBound;


                        internal BaseBody m_pBody; 

                        internal BaseFace m_pFace;
                        internal BaseSurface m_pSurface; 

                        #endregion

                      }

                    #endregion

                    #region Retrieving starting and ending bounds

                    /// <summary>
                    /// Returns the stored start bound as it is; the field defaults to null.
                    /// </summary>
                    public Bound Start
                      {
                        get
                          {
                            return m_pStart;
                          }

                      }

                    /// <summary>
                    /// Returns the stored end bound as it is; the field defaults to null.
                    /// </summary>
                    public Bound End
                      {

                        get
                          {
                            return m_pEnd;
                          }

                      }

                    #endregion

                    #region Destructor

                    /// <summary>
                    /// Releases the native extrude options with size 104 and nulls the pointer. The
                    /// Start and End bounds are separate disposables, and this method does not
                    /// dispose them.
                    /// </summary>
                    private unsafe void Destruct()
                      {
                        Module1.delete ((void*)m_pOptions, 104ul);
                        m_pOptions = null;
                      }
                    /// <summary>
                    /// Same guarded chain as the other generators: Destruct runs inside try, and
                    /// base.Dispose(true) runs in finally.
                    /// </summary>
                    [HandleProcessCorruptedStateExceptions]
                    protected override void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                      {
                        if (disposing)
                          {
                            try
                              {
                                Destruct();
                              }
                             finally
                              {
                                base.Dispose (true);
                              }
                          }
                        else
                          {
                            base.Dispose (false);
                          }
                      }


                    #endregion
                    #region Fields

                    private BaseDirection m_pVector;
                    private Body m_pProfile;
                    private Bound m_pStart;
                    private Bound m_pEnd;
                    /// <summary>
                    /// Native extrude options that Destruct frees.
                    /// </summary>
                    private unsafe PK_BODY_extrude_o_s* m_pOptions;
                    #endregion
                  }

                public partial class FaceFaceBlendGenerator : BodyGenerator
                  {
                    #region Destructor

                    /// <summary>
                    /// Passes the native blend data to Module1.ulj, deletes it with size 680, and
                    /// zeros gener. When gener is already zero all of this is skipped, so a second
                    /// call does nothing.
                    /// </summary>
                    private unsafe void Destruct()
                      {
                        FFBlendData* pGen = (FFBlendData*)gener;
                        if (pGen != null)
                          {
                            Module1.ulj (pGen);
                            Module1.delete (pGen, 680ul); 
                            gener = IntPtr.Zero;
                          }
                        GC.KeepAlive(this);
                      }
                    [HandleProcessCorruptedStateExceptions]
                    protected override void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                      {
                        if (disposing)
                          {
                            try
                              {
                                Destruct();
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

                    #region Properties

                    /// <summary>
                    /// Reads and writes a double at the very start of the native block that gener
                    /// points to, so gener must be non-zero. Setting RF to 2.5 writes 2.5 into the
                    /// first eight bytes of that block.
                    /// </summary>
                    public unsafe double RF
                      {

                        get
                          {
                            void* pParameters = (void*)gener;
                            GC.KeepAlive(this);
                            return *(double*)pParameters; 
                          }

                        set
                          {
                            void* pParameters = (void*)gener;
                            *(double*)pParameters = value;
                            GC.KeepAlive(this);
                          }

                      }

                    /// <summary>
                    /// Returns the stored spine topology as it is.
                    /// </summary>
                    public BaseTopol Spine
                      {
                        get
                          {
                            return spine;
                          }
                      }

                    #endregion


                    #region Fields

                    private Body m_body;
                    private BaseTopol spine;
                    /// <summary>
                    /// Address of the native blend data. It is zero when nothing is held and after
                    /// Destruct.
                    /// </summary>
                    private nint gener;
                    
                    #endregion
                  }
              }
          }
      }
  }
