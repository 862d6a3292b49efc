/*
 * Wraps native 3D decoration objects in managed handles and tracks which of them the managed side
 * owns. Decoration holds a raw handle. When built with lock true, it calls Module1.uvg on
 * construction and Module1.uwn on disposal. NewFromHandle chooses DecorationContainer or
 * DecorationShape by asking Module1.IsDecorationContainer. DecorationContainer and
 * DecorationManager each keep a list of added decorations, search it by name first, and fall back
 * to a native lookup that returns a new unlocked wrapper. Both dispose listed decorations when
 * those are removed or cleared. DecorationManager is cached per Document and creates its native
 * handle on the first AddDecoration.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SysCollGeneric = System.Collections.Generic;
using SelroLia.Model;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia
  {
    namespace Model
      {
        namespace Model3D
          {
            namespace Visual
              {
                public abstract partial class Decoration : System.IDisposable
                  {
                    #region Equality

                    /// <summary>
                    /// Compares native handles, so two wrapper objects around the same native
                    /// decoration are equal. Two nulls are equal, and null against non-null is not.
                    /// The casts to object force reference checks, which keeps this operator from
                    /// calling itself.
                    /// </summary>
                    public static bool operator == (Decoration first, Decoration second)
                      {
                        if ((object)first != null && (object)second != null)
                            return first.m_handle == second.m_handle;
                        else
                            return (object)first == null && (object)second == null;
                      }

                
                    public static bool operator != (Decoration first, Decoration second)
                      {
                        return !(first == second);
                      }

                    #endregion
                    #region Destructor

                    /// <summary>
                    /// Only a locked wrapper with a non-zero handle calls Module1.uwn, and the
                    /// handle is zeroed afterwards so a second Dispose skips the call. Unlocked
                    /// wrappers, such as those returned from lookups or enumeration, leave the
                    /// native object alone.
                    /// </summary>
                    private void Destruct()
                      {
                        unsafe
                          {
                            if (m_lock && m_handle != 0)
                              {
                                Module1.uwn (Base);
                                m_handle = IntPtr.Zero;
                              }
                          }
                        GC.KeepAlive (this);
                      }
                
                    #endregion
                    #region Implementation

                    /// <summary>
                    /// With lock true, Module1.uvg is called on the handle at once, pairing with
                    /// the Module1.uwn call in Destruct. With lock false, nothing native is touched
                    /// here.
                    /// </summary>
                    private protected unsafe Decoration (System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool @lock)
                      {
                        m_handle = handle; 
                        m_lock = @lock; 
                        if (m_lock)
                            Module1.uvg (Base);
                        GC.KeepAlive(this);
                      } 

                    /// <summary>
                    /// Always locks: it behaves like the two-argument form called with lock true.
                    /// </summary>
                    private protected unsafe Decoration (System.IntPtr handle)
                      {
                        m_handle = handle; 
                        m_lock = true;  
                        Module1.uvg (Base);
                        GC.KeepAlive(this);                                     
                      }
                    /// <summary>
                    /// The initializer runs before every constructor body. The two handle
                    /// constructors then overwrite it, while the string constructor keeps true
                    /// alongside a zero handle, which Destruct skips.
                    /// </summary>
                    private protected bool m_lock = true;

                    /// <summary>
                    /// Factory for handles coming back from native code. Containers become a
                    /// DecorationContainer and anything else a DecorationShape, with the lock flag
                    /// passed through. Each call builds a new wrapper, so one handle can have
                    /// several wrappers that compare equal with ==.
                    /// </summary>
                    internal static unsafe Decoration NewFromHandle (System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool @lock)
                      {
                        if (Module1.IsDecorationContainer ((CDecoration3DBase*)handle))
                            return DecorationContainer.NewFromHandle (handle, @lock);
                        return DecorationShape.NewFromHandle (handle, @lock);
                      }

                   
                    #endregion
                    #region Construction

                    /// <summary>
                    /// Leaves m_handle zero and m_lock at its default true. The name argument is
                    /// not stored here.
                    /// </summary>
                    protected Decoration (System.String name)
                      {
                      }

                    #endregion
                    #region Properties

                    internal nint Handle
                      {
                        get { return m_handle; }
                      }

                    /// <summary>
                    /// Reads the native name through Base on every access and copies it into a new
                    /// string, so nothing is cached.
                    /// </summary>
                    public unsafe System.String Name
                      {
                        get
                          {
                            System.String returnValue = new System.String (Module1.GetDecorationName (Base));
                            GC.KeepAlive(this);
                            return returnValue;
                          }
                      }

                    internal unsafe CDecoration3DBase* Base
                      {
                        get
                          {
                            CDecoration3DBase* returnValue = (CDecoration3DBase*)m_handle;
                            GC.KeepAlive(this);
                            return returnValue;
                          }
                      }

                    #endregion
                    #region   IDisposable   Members

                    /// <summary>
                    /// Only the disposing path releases the native lock.
                    /// </summary>
                    protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                      {
                        if (disposing)
                            Destruct();
                      }

                    public void Dispose ()
                      {
                        Dispose (true);
                        GC.SuppressFinalize (this);
                        GC.KeepAlive (this);
                      }

                    #endregion
                    #region Fields

                    /// <summary>
                    /// Native decoration address. It is zero after a locked wrapper has been
                    /// disposed.
                    /// </summary>
                    private protected nint m_handle;

                    #endregion
                  }
                
                #region Container

                public sealed partial class DecorationContainer : Decoration, System.Collections.IEnumerable
                  {
                    /// <summary>
                    /// Wrappers added through AddDecoration. RemoveDecoration, RemoveAllDecorations
                    /// and Dispose dispose them, which releases the lock each holds.
                    /// </summary>
                    internal SysCollGeneric.List<Decoration> m_OwnedDecorations = new SysCollGeneric.List<Decoration>();
                    internal DecorationContainer (System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool @lock) : base(handle, @lock) 
                      {
                      }
                    internal DecorationContainer (System.IntPtr handle) : base(handle) 
                      {
                      }

                    /// <summary>
                    /// Allowed only on locked containers. The wrapper is listed for later disposal
                    /// first and is then attached to the native container with Module1.uwb.
                    /// </summary>
                    public void AddDecoration (Decoration decoration)
                      {
                        if (!m_lock)
                            throw new System.InvalidOperationException("Modifying DecorationContainer is allowed only if it was directly created by client code using 'new'");
                        m_OwnedDecorations.Add(decoration); 
                        unsafe
                          {
                            Module1.uwb (Cont, decoration.Base);
                            GC.KeepAlive(this);                            
                          }
                      }

                    /// <summary>
                    /// Disposes and unlists the first owned wrapper whose Name matches. It then
                    /// calls Module1.uwa with the name in every case, even when no owned wrapper
                    /// matched. The name is copied into an ANSI buffer for that call and freed
                    /// immediately afterwards.
                    /// </summary>
                    public void RemoveDecoration (System.String name)
                      {
                        if (!m_lock)
                            throw new System.InvalidOperationException("Modifying DecorationContainer is allowed only if it was directly created by client code using 'new'");

                        Decoration decoration = FindOwnedDecoration (name);
                        if (decoration != null)
                          {
                            decoration.Dispose();
                            m_OwnedDecorations.Remove(decoration); 
                          }
                        unsafe
                          {
                            sbyte* pName = (sbyte*)(void*)Marshal.StringToHGlobalAnsi (name);
                            Module1.uwa (Cont, pName);
                            Marshal.FreeHGlobal ((IntPtr)pName);
                            GC.KeepAlive(this);
                          }          
                      }
                
                    /// <summary>
                    /// Retrieves the decoration, wich has specified name and belongs to this DecorationContainer.
                    /// </summary>
                    /// <remarks>
                    /// If there is no such decoration - returns null.
                    /// </remarks>
                    public Decoration GetDecoration (System.String name)
                      {
                        // Owned wrappers are searched first, so a decoration added here comes back
                        // as the same object. Otherwise a native lookup by name returns a fresh
                        // unlocked wrapper, or null when nothing matches.
                        Decoration decoration = FindOwnedDecoration (name);
                        if (decoration != null)
                            return decoration;

                        unsafe
                          {
                            sbyte* pName = (sbyte*)(void*)Marshal.StringToHGlobalAnsi (name);
                            var pChild = Module1.uvz (Cont, pName);
                            Decoration returnValue = pChild != null ? Decoration.NewFromHandle ((IntPtr)pChild, false) : null;
                      
                            Marshal.FreeHGlobal ((IntPtr)pName);

                            GC.KeepAlive(this);
                            return returnValue;
                          }       
                      }

                    /// <summary>
                    /// Disposes every owned wrapper, clears the list, and then clears the native
                    /// container with Module1.uvy. Like the other mutators, it throws on an
                    /// unlocked container.
                    /// </summary>
                    public void RemoveAllDecorations ()
                      {
                        if (!m_lock)
                            throw new System.InvalidOperationException("Modifying DecorationContainer is allowed only if it was directly created by client code using 'new'");

                        for ( int i = 0; i < m_OwnedDecorations.Count; ++ i )
                          {
                            var item = m_OwnedDecorations [i];
                            if (item != null)
                                item.Dispose();
                          }
                        m_OwnedDecorations.Clear();
                        unsafe
                          {
                            Module1.uvy (Cont);
                            GC.KeepAlive(this);
                          }   
                      }
                
                    /// <summary>
                    /// If empty returns true else return false.
                    /// </summary>
                    public bool IsEmpty ()
                      {
                        unsafe
                          {
                            // The answer comes from the native container through Module1.uvi, not
                            // from m_OwnedDecorations.
                            bool returnValue = Module1.uvi (Cont);
                            GC.KeepAlive(this);
                            return returnValue; 
                          }
                      }
                
                    #region Enumerator

                    internal partial class Enumerator : System.Collections.IEnumerator, System.IDisposable
                      {
                        /// <summary>
                        /// Creates a native iterator over the container when constructed. foreach
                        /// disposes this enumerator because it implements IDisposable, and that
                        /// disposal frees the iterator.
                        /// </summary>
                        internal unsafe Enumerator (DecorationContainer container)
                          {
                            cont = container;
                            pIt = Module1.CreateDecorationIterator (container.Cont);
                            GC.KeepAlive(this);
                          }

                        /// <summary>
                        /// Wraps the iterator's current item in a new unlocked Decoration on every
                        /// read, so two reads return different objects that compare equal.
                        /// </summary>
                        public unsafe object Current
                          {
                            get
                              {
                                Decoration returnValue = Decoration.NewFromHandle ((IntPtr)Module1.GetDecorationIteratorItem (pIt), false);
                                GC.KeepAlive(this);
                                return returnValue;
                              }
                          }

                        public unsafe bool MoveNext ()
                          {
                            bool returnValue = Module1.MoveDecorationIterator (pIt);
                            GC.KeepAlive(this);
                            return returnValue;
                          }

                        /// <summary>
                        /// Resets the native iterator against the container handle kept in cont.
                        /// </summary>
                        public unsafe void Reset ()
                          {
                            Module1.ResetDecorationIterator (pIt, cont.Cont);
                            GC.KeepAlive(this);
                          }

                        /// <summary>
                        /// Deletes the native iterator with a size of zero and nulls the pointer.
                        /// </summary>
                        private unsafe void Destruct()
                          {                      
                            Module1.delete (pIt, 0ul);
                            pIt = null;
                          }
                    
            
                        protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                          {
                            if (disposing)
                                Destruct();
                          }

                        public void Dispose ()
                          {
                            Dispose (true);
                            GC.SuppressFinalize(this);
                            GC.KeepAlive(this);
                          }
                
                        private DecorationContainer cont;

                        private unsafe void* pIt;

                      }

                    #endregion
                    #region Destructor

                    /// <summary>
                    /// Disposes only the owned child wrappers. This container's own native lock is
                    /// released by the base Decoration Destruct, which Dispose calls next.
                    /// </summary>
                    private void Destruct()
                      {
                        int loopTo = m_OwnedDecorations.Count - 1;
                        for ( int i = 0; i <= loopTo; ++ i )
                          {
                            var item = m_OwnedDecorations [i];
                            if (item != null)
                                item.Dispose();
                          }
                        m_OwnedDecorations.Clear();
                        GC.KeepAlive (this);
                      }
                
                    #endregion
                    #region Implementation

                    /// <summary>
                    /// Each call creates a new wrapper. The lock flag decides whether the mutating
                    /// methods are allowed on it.
                    /// </summary>
                    internal static DecorationContainer NewFromHandle (System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool @lock)
                      {
                        return new DecorationContainer (handle, @lock);
                      }

                    /// <summary>
                    /// Linear search that compares each wrapper's native Name with ==, an ordinal
                    /// comparison. The first match wins, so when two entries share a name only the
                    /// earlier one is found.
                    /// </summary>
                    internal Decoration FindOwnedDecoration (System.String name)
                      {
                        for ( int i = 0; i < m_OwnedDecorations.Count; ++ i )
                          {
                            var item = m_OwnedDecorations [i];
                            if (item.Name == name)
                              {
                                Decoration returnValue = m_OwnedDecorations [i];
                                GC.KeepAlive(this);
                                return returnValue;
                              }
                          }
                        GC.KeepAlive(this);
                        return null;
                      }

                    #endregion
                    #region Properties

                    internal unsafe CDecoration3DContainer* Cont
                      {
                        get
                          {
                            CDecoration3DContainer* returnValue = (CDecoration3DContainer*)m_handle;
                            GC.KeepAlive(this);
                            return returnValue;
                          }
                      }

                    #endregion
                    #region Enumeration

                    /// <summary>
                    /// Each enumeration gets its own native iterator, so separate loops do not
                    /// share a position.
                    /// </summary>
                    public System.Collections.IEnumerator GetEnumerator ()
                      {
                        return new DecorationContainer.Enumerator (this);
                      }

                    #endregion

                    #region Destructor

                    /// <summary>
                    /// Disposes owned children before the base releases this container's lock. The
                    /// try/finally makes the base step run even if a child's Dispose throws.
                    /// </summary>
                    [HandleProcessCorruptedStateExceptions]
                    protected sealed override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
                            base.Dispose (false);   
                          }
                      
                      }
                    #endregion
                  }
                
                #endregion
            
                #region Manager

                /// <summary>
                /// One manager per Document, reached through GetManager; the constructor is
                /// private.
                /// </summary>
                public sealed class DecorationManager : System.IDisposable
                  {
                    #region Retrieving

                    /// <summary>
                    /// Returns the manager cached on the Document, creating and storing one on
                    /// first use. The cast throws InvalidCastException if the document's
                    /// DecorationManager holds some other IDisposable.
                    /// </summary>
                    public static DecorationManager GetManager (Document owner)
                      {
                        System.IDisposable manager = owner.DecorationManager;
                        if ( manager == null )
                          {
                            manager = new DecorationManager (owner); 
                            owner.DecorationManager = manager;
                          }
                        return (DecorationManager) manager; 
                      }

                    #endregion
                
                
                    #region DecorationManager Members

                    /// <summary>
                    /// Add decoration to the document.
                    /// </summary>
                    public void AddDecoration (Decoration decoration)
                      {
                        // Lists the decoration first. The native handle for the document is
                        // created by Module1.uvw only while m_decHandle is still zero, and the
                        // decoration is then attached with Module1.uvv.
                        m_OwnedDecorations.Add (decoration);
                        unsafe
                          {
                            CSceneDecManager* manager = Module1.uvx();
                            if (m_decHandle == 0)
                                m_decHandle = unchecked((int)Module1.uvw (manager, (CGarbezo32Doc*)m_owner.Handle));
                            Module1.uvv (manager, (uint)m_decHandle, decoration.Base);
                            GC.KeepAlive(this);
                          } 
                      }
                
                    /// <summary>
                    /// Retrieves decoration from the document.
                    /// </summary>
                    public Decoration GetDecoration (System.String name)
                      {
                        // Owned wrappers are searched first. A native lookup is possible only once
                        // m_decHandle exists, so before the first AddDecoration any name that is
                        // not owned gives null.
                        Decoration returnValue = FindOwnedDecoration (name);
                        if ( returnValue != null )
                            return returnValue;
                        unsafe
                          {
                            returnValue = null;
                            if (m_decHandle != 0)
                              {
                                sbyte* pName = (sbyte*)(void*)Marshal.StringToHGlobalAnsi (name);
                                CSceneDecManager* manager = Module1.uvx();

                                CDecoration3DBase* pChild =
                                  Module1.uvu (manager, (uint)m_decHandle, pName);
                                if (pChild != null)
                                    returnValue = Decoration.NewFromHandle ((IntPtr) pChild, false);

                                Marshal.FreeHGlobal ((IntPtr)pName);
                              }
                          }
                        GC.KeepAlive(this);

                        return returnValue;
                      }
                
                    /// <summary>
                    /// Remove decoration from the document.
                    /// </summary>
                    public void RemoveDecoration (System.String name)
                      {
                        // Disposes and unlists an owned match, then removes the name natively with
                        // Module1.uvt if the document handle exists.
                        Decoration decoration = FindOwnedDecoration(name);
                        if ( decoration != null )
                          {
                            decoration.Dispose();
                            m_OwnedDecorations.Remove (decoration);
                          }
                        unsafe
                          {
                            if (m_decHandle != 0)
                              {
                                sbyte* pName = (sbyte*)(void*)Marshal.StringToHGlobalAnsi (name);
                                Module1.uvt (Module1.uvx(), (uint)m_decHandle, pName);
                                Marshal.FreeHGlobal ((IntPtr)pName);
                              }
                          }
                        GC.KeepAlive(this);
                      }
                
                    /// <summary>
                    /// Remove decorations from the document.
                    /// </summary>
                    public void RemoveAllDecorations()
                      {
                        // Disposes and clears the owned wrappers, then clears the native set with
                        // Module1.uvr when a handle exists. m_decHandle itself is kept, so later
                        // adds reuse it.
                        for ( int i = 0; i < m_OwnedDecorations.Count; ++ i )
                          {
                            Decoration item = m_OwnedDecorations[i];
                            if ( item != null )
                                item.Dispose();
                          }
                        m_OwnedDecorations.Clear();
                        unsafe
                          {
                            if ( m_decHandle != 0)
                                Module1.uvr (Module1.uvx(), (uint)m_decHandle);
                          }
                        GC.KeepAlive (this);
                      }                                           
                
                    /// <summary>
                    /// Gets the document that is an owner of this DecorationManager.
                    /// </summary>
                    public Document Owner
                      {

                        get
                          {
                            return m_owner;
                          }

                      }

                    #endregion
                
                    #region Destructor

                    /// <summary>
                    /// Disposes the owned wrappers and drops the Document reference. m_decHandle is
                    /// left unchanged, and no native removal call is made.
                    /// </summary>
                    private void Destruct()
                      {
                        for ( int i = 0; i < m_OwnedDecorations.Count; ++ i )
                          {
                            Decoration item = m_OwnedDecorations[i];
                            if ( item != null )
                                item.Dispose();
                          }
                        m_OwnedDecorations.Clear();
                        m_owner = null;                       
                      }
                
                    #endregion
                    #region Implementation

                    private DecorationManager ( Document owner )
                      {
                        m_owner = owner;
                        m_decHandle = 0;
                        m_OwnedDecorations = new SysCollGeneric.List<Decoration>();
                      }

                    /// <summary>
                    /// Same ordinal first-match search as DecorationContainer.FindOwnedDecoration.
                    /// </summary>
                    private Decoration FindOwnedDecoration ( System.String name )
                      {
                        for ( int i = 0; i < m_OwnedDecorations.Count; ++ i )
                          {
                            var item = m_OwnedDecorations[i];
                            if ( item.Name == name)
                              {
                                Decoration returnValue = m_OwnedDecorations[i];
                                GC.KeepAlive(this);
                                return returnValue;
                              }
                          }
                        GC.KeepAlive(this);
                        return null;
                      }

                    #endregion
                    #region Destructor

                    protected void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                      {
                        if (disposing)
                            Destruct(); 
                      }
                
                    public void Dispose ()
                      {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                        GC.KeepAlive(this);
                      }
                    #endregion
                    
                    private Document m_owner;
                    /// <summary>
                    /// Native decoration set for the document. It stays 0 until the first
                    /// AddDecoration creates it.
                    /// </summary>
                    private int m_decHandle;
                    private SysCollGeneric.List<Decoration> m_OwnedDecorations;
                  }
                #endregion
              }
          }
      }
  }
