/*
 * Exposes the exclusions stored on a native array operation as a read-only collection that is also
 * its own enumerator. Every count or index read gets the native pointer through OperationGet from
 * the wrapped ArrayOperation and queries the value by position. Nothing is cached here, so each
 * result reflects the native state at the moment of the call. The indexer builds a new Exclusion
 * each time from these per-field reads.
 */
namespace SelroLia.Model.Model3D
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Коллекция исключений.
  /// 
  /// </summary>
  public partial class ExclusionCollection : IEnumerator, IEnumerable
  {
    /// <summary>
    /// Enumerator cursor. The value -1 means it sits before the first element, and MoveNext
    /// advances it before checking bounds.
    /// </summary>
    private int m_nElement;
    private ArrayOperation m_pObject;

    public unsafe int Count
    {
      get
      {
        int count = Module1.Arr3D_Base_GetExclusionCount(this.OperationGet);
        GC.KeepAlive((object) this);
        return count;
      }
    }

    public unsafe Exclusion this[int index]
    {
      get
      {
        // Out-of-range indices return null rather than throwing. This covers a Current read before
        // MoveNext (index -1) and a read past the end.
        if (index < 0 || index >= this.Count)
          return (Exclusion) null;
        Arr3D_Base* operation = this.OperationGet;
        Exclusion exclusion = new Exclusion(this.m_pObject, Module1.Arr3D_Base_GetExclusionRow(operation, index), Module1.Arr3D_Base_GetExclusionColumn(operation, index), Module1.Arr3D_Base_GetExclusionFullRow(operation, index), Module1.Arr3D_Base_GetExclusionFullColumn(operation, index), Module1.Arr3D_Base_GetExclusionPeriodical(operation, index));
        // Third and FullThird are not constructor parameters, so they are set after construction.
        // Without these two lines they would keep their defaults, null and false.
        exclusion.Third = Module1.Arr3D_Base_GetExclusionThird(operation, index);
        exclusion.FullThird = Module1.Arr3D_Base_GetExclusionFullThird(operation, index);
        GC.KeepAlive((object) this);
        return exclusion;
      }
    }

    internal ExclusionCollection(ArrayOperation @object)
    {
      this.m_pObject = @object;
      this.m_nElement = -1;
    }

    /// <summary>
    /// Метод для работы итераторов; предоставляет перечислитель, который можно использовать для просмотра коллекции.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Перечислитель типа IEnumerator
    /// </returns>
    public virtual IEnumerator GetEnumerator()
    {
      // A fresh instance gives each loop its own cursor starting at -1, so repeated or nested
      // loops do not disturb one another.
      return (IEnumerator) new ExclusionCollection(this.m_pObject);
    }

    public virtual object Current
    {
      get
      {
        return this[this.m_nElement];
      }
    }

    /// <summary>
    /// Предоставляет следующий элемент в коллекции.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Возвращает true, если не достигнут конец коллекции, false - если достигнут.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Count is read from native code on every step. With 2 exclusions the cursor moves from -1
      // to 0 (true), then to 1 (true), then to 2 (false).
      this.m_nElement = this.m_nElement + 1;
      return this.m_nElement >= 0 && this.m_nElement < this.Count;
    }

    /// <summary>
    /// Устанавливает enumerator в начальную позицию.
    /// 
    /// </summary>
    public virtual void Reset()
    {
      this.m_nElement = -1;
    }

    internal unsafe Arr3D_Base* OperationGet
    {
      get
      {
        // GC.KeepAlive keeps this wrapper reachable until the native pointer has been read.
        Arr3D_Base* operation = this.m_pObject.Arr3D_BaseGet;
        GC.KeepAlive((object) this);
        return operation;
      }
    }

    internal unsafe Arr3D_Base* OperationSet
    {
      get
      {
        Arr3D_Base* operation = this.m_pObject.Arr3D_BaseSet;
        GC.KeepAlive((object) this);
        return operation;
      }
    }
  }
}
