namespace SelroLia.Model.Model3D
{
  using System.Collections;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Коллекция операций.
  /// 
  /// </summary>
  public sealed partial class OperationCollection : IEnumerator, IEnumerable
  {
    /// <summary>
    /// Cursor for the explicit IEnumerator members. -1 is the position before the first element.
    /// </summary>
    private int m_nElement;
    private Operation m_pObject;

    public unsafe int Count
    {
      get
      {
        int count = Module1.Arr3D_Base_GetOperationCount((Arr3D_Base*) (void*) this.m_pObject.HandleForGet);
        System.GC.KeepAlive((object) this);
        return count;
      }
    }

    public unsafe Operation this[int index]
    {
      get
      {
        if (index < 0 || index >= this.Count)
          return (Operation) null;
        // The as cast yields null when the wrapper for the handle is not an Operation.
        Operation operation = ModelObject.FromHandle((System.IntPtr) Module1.Arr3D_Base_GetOperation((Arr3D_Base*) (void*) this.m_pObject.HandleForGet, index)) as Operation;
        System.GC.KeepAlive((object) this);
        return operation;
      }
    }

    /// <summary>
    /// Both constructors keep the argument only as its Operation base, and every later call goes
    /// through HandleForGet.
    /// </summary>
    internal OperationCollection(CopyBaseOperation2 @object)
    {
      this.m_pObject = @object;
      this.m_nElement = -1;
    }

    internal OperationCollection(ArrayOperation @object)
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
    /// Объект-перечислитель.
    /// </returns>
    public IEnumerator GetEnumerator()
    {
      // An iterator over the indexer that ignores m_nElement, MoveNext and Reset, so foreach never
      // disturbs the explicit cursor. Count is re-read on every step.
      for (int index = 0; index < this.Count; ++index)
        yield return this[index];
    }

    public object Current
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
    public bool MoveNext()
    {
      this.m_nElement = this.m_nElement + 1;
      return this.m_nElement >= 0 && this.m_nElement < this.Count;
    }

    /// <summary>
    /// Устанавливает enumerator в начальную позицию.
    /// 
    /// </summary>
    public void Reset()
    {
      this.m_nElement = -1;
    }
  }
}
