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
    private int m_nElement;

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
      return (IEnumerator) this;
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
