namespace SelroLia.Model.Model3D
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// Объект исключения.
  /// 
  /// </summary>
  public partial class Exclusion
  {
    /// <summary>
    /// Holds one array exclusion. The property setters here only store the value and send nothing
    /// to the array operation.
    /// </summary>
    private Parameter m_Row;
    private Parameter m_Column;
    /// <summary>
    /// No constructor takes Third, so it keeps its default until it is set through the property.
    /// </summary>
    private Parameter m_Third;
    private bool m_bFullRow;
    private bool m_bFullColumn;
    private bool m_bFullThird;
    private bool m_bPeriodical;
    /// <summary>
    /// The array operation is held as given and is not checked for null.
    /// </summary>
    private ArrayOperation m_pObject;

    /// <summary>
    /// Конструктор.
    /// 
    /// </summary>
    /// 
    /// <param name="pObject"/><param name="row"><para>Индекс строки массива</para></param><param name="column"><para>Индекс колонки массива</para></param><param name="bFullRow"><para>Полное исключение строки</para></param><param name="bFullColumn"><para>Полное исключение колонки</para></param><param name="bPeriodical"><para>Периодическое исключение колонки</para></param>
    public Exclusion(ArrayOperation pObject, Parameter row, Parameter column, [MarshalAs(UnmanagedType.U1)] bool bFullRow, [MarshalAs(UnmanagedType.U1)] bool bFullColumn, [MarshalAs(UnmanagedType.U1)] bool bPeriodical)
    {
      // Every constructor clears FullThird, so FullThird can only be turned on through its
      // property.
      this.m_bFullThird = false;
      this.m_Row = row;
      this.m_Column = column;
      this.m_bFullRow = bFullRow;
      this.m_bFullColumn = bFullColumn;
      this.m_bPeriodical = bPeriodical;
      this.m_pObject = pObject;
    }

    /// <summary>
    /// Конструктор.
    /// 
    /// </summary>
    /// 
    /// <param name="pObject"/><param name="row"><para>Индекс строки массива</para></param><param name="column"><para>Индекс колонки массива</para></param><param name="bFullRow"><para>Полное исключение строки</para></param><param name="bFullColumn"><para>Полное исключение колонки</para></param>
    public Exclusion(ArrayOperation pObject, Parameter row, Parameter column, [MarshalAs(UnmanagedType.U1)] bool bFullRow, [MarshalAs(UnmanagedType.U1)] bool bFullColumn)
    {
      this.m_bFullThird = false;
      this.m_Row = row;
      this.m_Column = column;
      this.m_bFullRow = bFullRow;
      this.m_bFullColumn = bFullColumn;
      // This overload always turns periodical exclusion off.
      this.m_bPeriodical = false;
      this.m_pObject = pObject;
    }

    /// <summary>
    /// Конструктор.
    /// 
    /// </summary>
    /// 
    /// <param name="pObject"/><param name="row"><para>Индекс строки массива</para></param><param name="column"><para>Индекс колонки массива</para></param>
    public Exclusion(ArrayOperation pObject, Parameter row, Parameter column)
    {
      this.m_bFullThird = false;
      this.m_Row = row;
      this.m_Column = column;
      // This index-only overload leaves full-row, full-column and periodical exclusion all off.
      this.m_bFullRow = false;
      this.m_bFullColumn = false;
      this.m_bPeriodical = false;
      this.m_pObject = pObject;
    }

    /// <summary>
    /// Возвращает или устанавливает индекс строки массива.
    /// 
    /// </summary>
    /// 
    /// <value>
    /// Тип параметра - Int
    /// </value>
    public Parameter Row
    {
      get
      {
        return this.m_Row;
      }
      set
      {
        // The value is stored without checks, so null and any index are accepted.
        this.m_Row = value;
      }
    }

    /// <summary>
    /// Возвращает или устанавливает индекс колонки массива.
    /// 
    /// </summary>
    /// 
    /// <value>
    /// Тип параметра - Int
    /// </value>
    public Parameter Column
    {
      get
      {
        return this.m_Column;
      }
      set
      {
        this.m_Column = value;
      }
    }

    /// <summary>
    /// Возвращает или устанавливает индекс третьего измерения.
    /// 
    /// </summary>
    /// 
    /// <value>
    /// Тип параметра - Int
    /// </value>
    public Parameter Third
    {
      get
      {
        return this.m_Third;
      }
      set
      {
        this.m_Third = value;
      }
    }

    /// <summary>
    /// Возвращает или устанавливает признак полного исключения строки.
    /// 
    /// </summary>
    /// 
    /// <value>
    /// Тип параметра - Bool
    /// </value>
    public bool FullRow
    {
      // MarshalAs U1 passes this bool as a single byte to interop callers. The other bool
      // properties and constructor flags do the same.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_bFullRow;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_bFullRow = value;
      }
    }

    /// <summary>
    /// Возвращает или устанавливает признак полного исключения колонки.
    /// 
    /// </summary>
    /// 
    /// <value>
    /// Тип параметра - Bool
    /// </value>
    public bool FullColumn
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_bFullColumn;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_bFullColumn = value;
      }
    }

    /// <summary>
    /// Возвращает или устанавливает признак полного исключения третьего измерения.
    /// 
    /// </summary>
    /// 
    /// <value>
    /// Тип параметра - Bool
    /// </value>
    public bool FullThird
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_bFullThird;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_bFullThird = value;
      }
    }

    /// <summary>
    /// Возвращает или устанавливает признак периодического исключения колонки.
    /// 
    /// </summary>
    /// 
    /// <value>
    /// Тип параметра - Bool
    /// </value>
    public bool Periodical
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_bPeriodical;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_bPeriodical = value;
      }
    }
  }
}
