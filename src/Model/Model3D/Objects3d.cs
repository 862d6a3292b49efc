/*
 * Wraps a native selection pointer and a parent type as an enumerator that is also its own
 * enumerable. GetEnumerator rewinds the shared cursor and hands back this same instance. The
 * public Dispose runs the disposing path, which calls ReleaseResources, and then suppresses
 * finalization.
 */
namespace SelroLia.Model.Model3D
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using SelroLia.Model;

  /// <summary>
  /// Набор 3D-объектов.
  /// 
  /// </summary>
  public partial class Objects3D : IEnumerator, IEnumerable, IDisposable
  {
    private unsafe SelScnObj* m_pObject;
    private ParentType m_Type;
    private int m_Current;

    /// <summary>
    /// Сбрасывает enumerator на начало коллекции.
    /// 
    /// </summary>
    public virtual void Reset()
    {
      this.m_Current = -1;
    }

    private void ReleaseResources()
    {
    }

    /// <summary>
    /// Возвращает enumerator, осуществляющий перебор объектов 3D-модели.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Перечислитель типа Objects3D.
    /// </returns>
    public virtual IEnumerator GetEnumerator()
    {
      // Each loop starts from -1 because of this rewind. Since the same instance is returned, it
      // also resets any enumeration already running on this object.
      Reset();
      return (IEnumerator) this;
    }

    internal unsafe Objects3D(SelScnObj* pObj, ParentType Type)
    {
      this.m_pObject = pObj;
      this.m_Type = Type;
      this.m_Current = -1;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        this.ReleaseResources();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Finalization is suppressed because the disposing path has already run.
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
