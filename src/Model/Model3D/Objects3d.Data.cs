/*
 * Enumerates the parents of a native object of the kind given by m_Type. MoveNext advances the
 * shared index m_Current and compares it with the native parent count. Current then fetches the
 * parent at that index and wraps it.
 */
namespace SelroLia.Model.Model3D
{
  using System;
  using System.Runtime.InteropServices;
  using SelroLia.Model;

  public partial class Objects3D
  {
    /// <summary>
    /// Текущий объект набора.
    /// 
    /// </summary>
    public virtual unsafe object Current
    {
      get
      {
        SelScnObj* pObj = Module1.ScnObjGetParent(this.m_pObject, this.m_Type, this.m_Current);
        GC.KeepAlive((object) this);
        // The returned object comes from the shared handle-to-wrapper lookup, so its type depends
        // on the native object.
        return (object) ModelObject.FromHandle((IntPtr) (void*) pObj);
      }
    }

    /// <summary>
    /// Переходит к следующему объекту набора.
    /// 
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool MoveNext()
    {
      // The index is incremented even when the result is false. After a false return, Current
      // reads an index equal to the parent count.
      bool result = ++this.m_Current < Module1.ScnObjGetParentCount(this.m_pObject, this.m_Type);
      GC.KeepAlive((object) this);
      return result;
    }
  }
}
