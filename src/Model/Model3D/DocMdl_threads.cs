namespace SelroLia.Model.Model3D
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using SelroLia.XmlDB;
  using SelroLia.XmlDB.Thread;

  /// <summary>
  /// Класс, описывающий класс резьбы.
  /// 
  /// </summary>
  public struct ThreadClass
  {
    private int m_std;
    private int m_id;

    /// <summary>
    /// Сторона резьбы (наярежная, внутренняя).
    /// 
    /// </summary>
    public ThreadSide Side
    {
      get
      {
        // Ids of zero or below map to side value 2 and positive ids to 1. A default ThreadClass
        // has id 0 and so reports 2.
        return this.m_id <= 0 ? (ThreadSide) 2 : (ThreadSide) 1;
      }
    }

    /// <summary>
    /// Название класса.
    /// 
    /// </summary>
    public string Name
    {
      get
      {
        return (string) null;
      }
    }

    /// <summary>
    /// Id класса.
    /// </summary>
    public int Id
    {
      get
      {
        return this.m_id;
      }
    }

    internal ThreadClass(int standardId, int id)
    {
      this.m_std = standardId;
      this.m_id = id;
    }

    internal int StandardId
    {
      get
      {
        return this.m_std;
      }
    }
  }

  /// <summary>
  /// Класс, описывающий шаг резьбы.
  /// 
  /// </summary>
  public class ThreadStep
  {
    private double m_step;
    private double m_depth;
    private bool m_main;
    private bool m_unrec;
    private double m_threads;
    private string m_custom_notation;
    private double m_main_plane_int;
    private double m_main_plane_ext;
    private double m_work_length;

    /// <summary>
    /// Значение шага резьбы.
    /// </summary>
    public double Value
    {
      get
      {
        return this.m_step;
      }
    }

    public double Depth
    {
      get
      {
        return this.m_depth;
      }
    }

    /// <summary>
    /// Это шаг основной резьбы?
    /// </summary>
    public bool Main
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_main;
      }
    }

    /// <summary>
    /// Значение шага резьбы.
    /// </summary>
    public double Step
    {
      // Same field as Value; both names return the step.
      get
      {
        return this.m_step;
      }
    }

    /// <summary>
    /// Этот шаг нежелательный?
    /// </summary>
    public bool Unrecommended
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_unrec;
      }
    }

    /// <summary>
    /// Значение числа заходов (для многозаходных резьб).
    /// </summary>
    public double Threads
    {
      get
      {
        return this.m_threads;
      }
    }

    /// <summary>
    /// Произвольное обозначение резьбы.
    /// </summary>
    public string CustomNotation
    {
      get
      {
        return this.m_custom_notation;
      }
    }

    public double MainPlaneInternal
    {
      get
      {
        return this.m_main_plane_int;
      }
    }

    public double MainPlaneExternal
    {
      get
      {
        return this.m_main_plane_ext;
      }
    }

    public double WorkLength
    {
      get
      {
        return this.m_work_length;
      }
    }

    /// <summary>
    /// Copies every field from the native record at construction, so later changes on the native
    /// side are not seen by this object.
    /// </summary>
    internal unsafe ThreadStep(global::SelroLia.XmlDB.Thread.Data.Value* native)
    {
      this.m_step = Module1.uec(native);
      this.m_depth = Module1.ued(native);
      this.m_main = Module1.uei(native);
      this.m_unrec = Module1.uej(native);
      this.m_threads = Module1.uee(native);
      // Builds a managed string from the native text, so the result does not refer to the native
      // buffer afterwards.
      this.m_custom_notation = new string(Module1.lmd((global::ATL.NativeTextHandle*) Module1.ueb(native)));
      this.m_main_plane_int = Module1.uef(native);
      this.m_main_plane_ext = Module1.ueg(native);
      this.m_work_length = Module1.ueh(native);
      GC.KeepAlive((object) this);
    }
  }

  /// <summary>
  /// Класс, описывающий коллекцию шагов резьбы.
  /// 
  /// </summary>
  public partial class ThreadStepCollection : IEnumerator, IEnumerable
  {
    private int m_diam_id;
    private int m_nElement;

    /// <summary>
    /// Количество шагов резьбы.
    /// </summary>
    public unsafe int Count
    {
      get
      {
        // The count is asked for this diameter's id on each call, so it follows the provider's
        // current data.
        ThreadsProvider* provider = Module1.uey();
        int diameterId = this.m_diam_id;
        int count = Module1.uez(provider, diameterId);
        GC.KeepAlive((object) this);
        return count;
      }
    }

    internal ThreadStepCollection(int diam_id)
    {
      this.m_diam_id = diam_id;
      this.m_nElement = -1;
    }

    public unsafe ThreadStep this[int index]
    {
      get
      {
        if (index < 0 || index >= this.Count)
          return (ThreadStep) null;
        // A new ThreadStep is built on every access, so two reads of the same index give two
        // distinct objects with equal values.
        ThreadStep step = new ThreadStep(Module1.ThreadsProvider_GetStep(Module1.uey(), this.m_diam_id, index));
        GC.KeepAlive((object) this);
        return step;
      }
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
      // A new collection for the same diameter id, giving each foreach its own cursor starting at
      // -1.
      return (IEnumerator) new ThreadStepCollection(this.m_diam_id);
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
  }

  public class ThreadDiameter
  {
    private int m_id;
    private double m_value;
    private int m_row;
    private bool m_unrec;
    private string m_nominal;

    /// <summary>
    /// Id диаметра, используемый при поиске шагов.
    /// </summary>
    public int Id
    {
      get
      {
        return this.m_id;
      }
    }

    /// <summary>
    /// Номинальный диаметр резьбы. Так же является ключом для дерева шагов.
    /// </summary>
    public double Value
    {
      get
      {
        return this.m_value;
      }
    }

    /// <summary>
    /// Строка диаметра, где этот размер размещен.
    /// </summary>
    public int Row
    {
      get
      {
        return this.m_row;
      }
    }

    /// <summary>
    /// Нежелательное ли значение.
    /// </summary>
    public bool Unrecommended
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_unrec;
      }
    }

    /// <summary>
    /// Примечание.
    /// </summary>
    public string Nominal
    {
      get
      {
        return this.m_nominal;
      }
    }

    /// <summary>
    /// Коллекция шагов.
    /// </summary>
    public ThreadStepCollection Steps
    {
      get
      {
        // Each access returns a new collection with its own cursor, keyed by this diameter's id.
        return new ThreadStepCollection(this.m_id);
      }
    }

    /// <summary>
    /// Snapshot of the native diameter record taken at construction. The nominal text is copied
    /// into a managed string.
    /// </summary>
    internal unsafe ThreadDiameter(global::SelroLia.XmlDB.Thread.Data.Diameter* native)
    {
      this.m_id = Module1.udv(native);
      this.m_value = Module1.udw(native);
      this.m_row = Module1.udx(native);
      this.m_unrec = Module1.udy(native);
      this.m_nominal = new string(Module1.lmd((global::ATL.NativeTextHandle*) Module1.udz(native)));
      GC.KeepAlive((object) this);
    }
  }

  public partial class ThreadDiameterCollection : IEnumerator, IEnumerable
  {
    /// <summary>
    /// Standard Id, as produced by ThreadStandard.Id, not the position of the standard in the list.
    /// </summary>
    private int m_std_id;
    private int m_nElement;

    public unsafe int Count
    {
      get
      {
        ThreadsProvider* provider = Module1.uey();
        int standardId = this.m_std_id;
        int count = Module1.uew(provider, standardId);
        GC.KeepAlive((object) this);
        return count;
      }
    }

    internal ThreadDiameterCollection(int std_id)
    {
      this.m_std_id = std_id;
      this.m_nElement = -1;
    }

    public unsafe ThreadDiameter this[int index]
    {
      get
      {
        // Out-of-range indexes give null rather than an exception.
        if (index < 0 || index >= this.Count)
          return (ThreadDiameter) null;
        ThreadDiameter diameter = new ThreadDiameter(Module1.ThreadsProvider_GetDiameter(Module1.uey(), this.m_std_id, index));
        GC.KeepAlive((object) this);
        return diameter;
      }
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
      // A fresh collection per enumeration, so nested or repeated foreach loops do not share the
      // cursor.
      return (IEnumerator) new ThreadDiameterCollection(this.m_std_id);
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
  }

  /// <summary>
  /// Стандарт резьбы.
  /// </summary>
  public class ThreadStandard
  {
    /// <summary>
    /// Position of the standard in the provider's list, not its Id. Every member looks the standard
    /// up again by this position, so nothing about it is cached here.
    /// </summary>
    private int _index = -1;

    /// <summary>
    /// Id экземпляра. Необходим при получении данных о резьбе.
    /// </summary>
    public unsafe int Id
    {
      get
      {
        int id = Module1.udt(this.StandardGet());
        GC.KeepAlive((object) this);
        return id;
      }
    }

    /// <summary>
    /// Название стандарта резьбы.
    /// </summary>
    public unsafe string Name
    {
      get
      {
        string name = new string(Module1.lmd((global::ATL.NativeTextHandle*) Module1.uds(this.StandardGet())));
        GC.KeepAlive((object) this);
        return name;
      }
    }

    /// <summary>
    /// Список диаметров резьбы.
    /// </summary>
    public unsafe ThreadDiameterCollection Diameters
    {
      get
      {
        ThreadsProvider* provider = Module1.uey();
        int index = this._index;
        // The diameter collection is keyed by the standard's Id read from the native record, not
        // by this object's position index. Id returns the same value.
        ThreadDiameterCollection diameters = new ThreadDiameterCollection(Module1.udt(Module1.ueu(provider, index)));
        GC.KeepAlive((object) this);
        return diameters;
      }
    }

    internal ThreadStandard(int index)
    {
      this._index = index;
    }

    /// <summary>
    /// Looks up the native standard record by position on every call. Id, Name and the indexer all
    /// go through it.
    /// </summary>
    internal unsafe global::SelroLia.XmlDB.Thread.Data.Standard* StandardGet()
    {
      ThreadsProvider* provider = Module1.uey();
      int index = this._index;
      global::SelroLia.XmlDB.Thread.Data.Standard* standard = Module1.ueu(provider, index);
      GC.KeepAlive((object) this);
      return standard;
    }

    [IndexerName("Class")]
    public unsafe ThreadClass this[ThreadSide side, int index]
    {
      get
      {
        int standardId = Module1.udt(this.StandardGet());
        GC.KeepAlive((object) this);
        ThreadClass threadClass = new ThreadClass(standardId, 0);
        GC.KeepAlive((object) this);
        return threadClass;
      }
    }

    [SpecialName]
    public int get_NumClasses(ThreadSide side)
    {
      return 0;
    }
  }

  /// <summary>
  /// Класс, описывающий коллекцию стандартов резьбы.
  /// 
  /// </summary>
  public partial class ThreadStandardCollection : IEnumerator, IEnumerable
  {
    private int m_nElement;
    /// <summary>
    /// Used only by OperationGet and OperationSet. Count, MoveNext and the indexer query the global
    /// provider directly.
    /// </summary>
    private Thread m_pObject;

    /// <summary>
    /// Количество стандартов резьбы.
    /// 
    /// </summary>
    public unsafe int Count
    {
      get
      {
        int count = Module1.uet(Module1.uey());
        GC.KeepAlive((object) this);
        return count;
      }
    }

    internal ThreadStandardCollection(Thread @object)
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
      return (IEnumerator) new ThreadStandardCollection(this.m_pObject);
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
    public virtual unsafe bool MoveNext()
    {
      this.m_nElement = this.m_nElement + 1;
      // A negative cursor returns false before the native count is read.
      if (this.m_nElement < 0)
        return false;
      int count = Module1.uet(Module1.uey());
      GC.KeepAlive((object) this);
      return this.m_nElement < count;
    }

    /// <summary>
    /// Устанавливает enumerator в начальную позицию.
    /// 
    /// </summary>
    public virtual void Reset()
    {
      this.m_nElement = -1;
    }

    /// <summary>
    /// Индексатор.
    /// 
    /// </summary>
    /// 
    /// <param name="index">Порядковый номер стандарта в списке (начиная с 0)</param>
    public unsafe ThreadStandard this[int index]
    {
      get
      {
        // Negative indexes return null without a native call. Indexes at or past the count also
        // return null.
        if (index >= 0)
        {
          int count = Module1.uet(Module1.uey());
          GC.KeepAlive((object) this);
          if (index < count)
            return new ThreadStandard(index);
        }
        return (ThreadStandard) null;
      }
    }

    internal unsafe CTFThreadOper* OperationGet
    {
      get
      {
        void* handle = (void*) (IntPtr) this.m_pObject.HandleForGet;
        GC.KeepAlive((object) this);
        return (CTFThreadOper*) handle;
      }
    }

    internal unsafe CTFThreadOper* OperationSet
    {
      get
      {
        void* handle = (void*) (IntPtr) this.m_pObject.HandleForSet;
        GC.KeepAlive((object) this);
        return (CTFThreadOper*) handle;
      }
    }
  }

  /// <summary>
  /// Класс, описывающий спецификацию резьбы
  /// 
  /// </summary>
  public partial class ThreadSpecification
  {
    private Thread m_pOperation;

    /// <summary>
    /// Текстовое представление резьбы.
    /// </summary>
    public string Notation
    {
      get
      {
        return (string) null;
      }
    }

    internal ThreadSpecification(Thread pOperation)
    {
      this.m_pOperation = pOperation;
    }

    internal unsafe CTFThreadOper* OperationGet
    {
      get
      {
        void* handle = (void*) (IntPtr) this.m_pOperation.HandleForGet;
        GC.KeepAlive((object) this);
        return (CTFThreadOper*) handle;
      }
    }

    internal unsafe CTFThreadOper* OperationSet
    {
      get
      {
        void* handle = (void*) (IntPtr) this.m_pOperation.HandleForSet;
        GC.KeepAlive((object) this);
        return (CTFThreadOper*) handle;
      }
    }
  }
}
