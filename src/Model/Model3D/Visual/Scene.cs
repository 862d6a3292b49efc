/*
 * Wraps the native 3D scene of a Document as an enumerable list of object representations.
 * GetScene returns the Scene cached on the document, or builds one from the document's native
 * handle and caches it. GetNumChildren and GetChild index the native children. A child becomes a
 * SolidOperRepresentation when the native side reports an operation at that index, and a
 * SingleObjectRepresentation when it reports a node. Remove maps a representation back to its
 * native pointer, and Dispose only clears the stored pointer without freeing anything native.
 */
using System;

using SysCollGeneric = System.Collections.Generic;
using InteropPk     = SelroLia.Model.Model3D.Geometry;

namespace SelroLia
  {
    namespace Model
      {
        namespace Model3D
          {
            namespace Visual
              {
                public sealed partial class Scene : System.Collections.IEnumerable, System.IDisposable
                  {
                    /// <summary>
                    /// Tries the operation form first, then the single-object form. A
                    /// SolidOperRepresentation whose GetAsOper is null returns false without trying
                    /// the node path. Any other representation type, a null argument, or a disposed
                    /// scene also returns false. Otherwise the result of Module1.uzu is returned.
                    /// </summary>
                    public bool Remove (ObjectRepresentation representation)
                      {
                        unsafe
                          {
                            TF3DScene* oScene = (TF3DScene*)m_scene;
                            if (oScene != null)
                              {
                                SolidOperRepresentation oper = representation as SolidOperRepresentation;
                                if (oper != null)
                                  {
                                    CTF3dOper* pOper = oper.GetAsOper(); 
                                    if (pOper != null)
                                      { 
                                        bool flag = Module1.uzu(oScene, pOper, true);
                                        GC.KeepAlive(this);
                                        return flag;
                                      }
                                    GC.KeepAlive(this);
                                    return false;
                                  }

                                SingleObjectRepresentation sobject = representation as SingleObjectRepresentation;
                                if (sobject != null)
                                  {
                                    CTF3dNode* pNode = sobject.GetAsNode();
                                    if (pNode != null)
                                      {
                                        bool flag = Module1.uzu(oScene, pNode, true);
                                        GC.KeepAlive(this);
                                        return flag;
                                      }
                                  }
                              }
                          }

                        GC.KeepAlive(this);
                        return false;
                      }
                  
                    /// <summary>
                    /// Retrieves a pointer to Scene class of the specified document.
                    /// </summary>
                    /// <remarks>
                    /// Returns null if specified document is not 3D scene r if an error occured.
                    /// </remarks>
                    public static unsafe Scene GetScene (Document document)
                      {
                        // A cached scene is returned even if it has since been disposed. A new
                        // Scene is built only when none is cached and every native step yields a
                        // non-null pointer. Otherwise null is returned and nothing is cached, so
                        // the next call tries again.
                        Scene oScene = document.Scene;
                        if (oScene != null)
                            return oScene;
                        CGarbezo32Doc* pDoc = (CGarbezo32Doc*)document.Handle;
                        if (pDoc != null)
                          {
                            CTSceneDoc* pLib = Module1.lib(pDoc); 
                            if (pLib != null)
                              {
                                TF3DScene* pScene = Module1.uyf(pLib);
                                if (pScene != null)
                                  {
                                    oScene = new Scene((IntPtr)pScene);
                                    document.Scene = oScene;
                                    return oScene; 
                                  }                            
                              }
                          }
                        return null;
                      }
                    #region Enumerator

                    /// <summary>
                    /// Index-based cursor that asks the scene for its child count on every
                    /// MoveNext. Children added or removed during enumeration therefore change
                    /// where it stops.
                    /// </summary>
                    private class Enumerator : System.Collections.IEnumerator
                      {
                        private Scene scene;
                        int curr; 
                

                        public Enumerator (Scene owner)
                          {
                            this.scene = owner; 
                            this.curr = -1; 
                          }
                        
                        /// <summary>
                        /// Builds a new wrapper through GetChild on each read. Before the first
                        /// MoveNext the index is -1, and GetChild passes that to the native side.
                        /// </summary>
                        public virtual System.Object Current
                          {
                            get
                               {
                                 ObjectRepresentation representation = scene.GetChild (curr);
                                 GC.KeepAlive(this);
                                 return representation; 
                               }
                          }
                        
                        public virtual bool MoveNext()
                          {
                            ++ curr; 
                            bool flag = curr < scene.GetNumChildren ();
                            GC.KeepAlive(this);
                            return flag;
                          }
                        
                        public virtual void Reset()
                          {
                            curr = -1;
                          }

                      }

                    #endregion
                    #region Destructor

                    /// <summary>
                    /// Only forgets the pointer; the native scene is not freed. Afterwards GetChild
                    /// returns null and Remove returns false.
                    /// </summary>
                    private void Destruct ()
                      {                      
                        m_scene = IntPtr.Zero;
                      }

                    #endregion
                    #region Construction

                    private Scene (System.IntPtr handle)
                      {
                        m_scene = handle;          
                      }

                    #endregion
                    #region Children

                    internal unsafe int GetNumChildren ()
                      {
                        int returnValue = Module1.GetSceneChildCount ((TF3DScene*)m_scene);
                        GC.KeepAlive(this);
                        return returnValue;
                      }

                    /// <summary>
                    /// Asks for an operation at the index first and falls back to a node. It
                    /// returns null if neither exists or if the scene has been disposed.
                    /// </summary>
                    internal unsafe ObjectRepresentation GetChild (int index)
                      {
                        ObjectRepresentation returnValue = null;
                        TF3DScene* oScene = (TF3DScene*)m_scene;
                        if (oScene != null)
                          {
                            CTF3dOper* pOper = Module1.GetSceneChildOper (oScene, index);
                            if (pOper != null)
                                returnValue = SolidOperRepresentation.FromHandle ((IntPtr)pOper);
                            else
                              {
                                CTF3dNode* pNode = Module1.GetSceneChildNode (oScene, index);
                                if (pNode != null)
                                    returnValue = SingleObjectRepresentation.FromHandle ((IntPtr)pNode);
                              }
                          }
                        GC.KeepAlive(this);
                        return returnValue;
                      }

                    #endregion
                    #region   IEnumerable   IDisposable Members

                    public System.Collections.IEnumerator GetEnumerator ()
                      {
                        return new Scene.Enumerator (this);
                      }                           
                
                    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                      {
                        if (disposing)
                            Destruct();
                      }
                
                    public void Dispose()
                      {
                        Dispose (true);
                        GC.SuppressFinalize(this);
                        GC.KeepAlive(this);
                      }

                    #endregion

                    #region Properties
                  
                    public nint Handle
                      {
                        get
                            {
                              return m_scene;
                            }
                      }
                  
                    #endregion

                    #region Fields
                
                    /// <summary>
                    /// Native scene address; zero after Dispose.
                    /// </summary>
                    private System.IntPtr m_scene;  

                    #endregion
                  }
              }
          }
      }
  }
