using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
public partial class ThreadFacesArray : IEnumerator, IEnumerable
{
    /// <summary>
    /// Cursor used only by the IEnumerator members; -1 means before the first element.
    /// GetEnumerator does not touch it, because it yields through its own iterator.
    /// </summary>
    private int m_nElement;

    public unsafe int Count
    {
    get
    {
      // Every read asks native code again through the get handle, so the count reflects removals
      // made through RemoveAt or Clear. GC.KeepAlive after a native call keeps this wrapper
      // reachable until the call returns, so the handle taken from it keeps its owner alive
      // meanwhile; most native calls below follow this pattern.
      int               ReturnValue = Module1.ufa(OperationGet); GC.KeepAlive(this); return ReturnValue;
    }
    }

    /// <summary>
    /// Indices that are negative or at least Count are ignored without an exception. The bound is
    /// read through the get handle, but the removal goes through the set handle.
    /// </summary>
    public unsafe void RemoveAt(int index)
    {
      if( index >= 0 )
      {
        int               ReturnValue = Module1.ufa(OperationGet); GC.KeepAlive(this);

        if( index < ReturnValue )
        {
          Module1.uer(OperationSet, index, 0); GC.KeepAlive(this);
        }
      }
    }

    public unsafe void Clear()
    {
      Module1.ueq(OperationSet); GC.KeepAlive(this);
    }

    /// <summary>
    /// Only the owning thread is kept; both operation handles are fetched from it again on each
    /// access rather than cached.
    /// </summary>
    internal ThreadFacesArray(Thread Object)
    {
      m_pObject = Object;
      m_nElement = -1;
    }

    /// <summary>
    /// Count is re-read on each step, so removing faces during the loop ends it early instead of
    /// throwing. Items come from the indexer and may be null.
    /// </summary>
    public virtual IEnumerator GetEnumerator()
    {
      for( int i = 0; i < Count; i++ )
        yield return this[ i ];
    }
    public virtual object Current
    {
      get
      {
        // Before the first MoveNext, m_nElement is -1, and the indexer answers that with null
        // rather than an exception.
        return this[ m_nElement ];
      }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool MoveNext()
    {
      // The cursor is incremented before it is tested. With Count 2, successive calls move it to 0
      // (true), 1 (true) and 2 (false); further calls keep incrementing and keep returning false.
      return ( ( ( ( m_nElement = ( m_nElement + 1 ) ) >= 0 ) && ( m_nElement < Count ) ) ? true : false );
    }
    public virtual void Reset()
    {
      m_nElement = -1;
    }

    public unsafe ModelFace this[ int index ]
    {
    get
    {
      // An out-of-range index yields null. In range, the native handle becomes a wrapper, then a
      // TopolReference, then its Topol as a ModelFace. A null wrapper gives null through ?., while
      // a wrapper that is not a TopolReference, or a Topol that is not a ModelFace, raises
      // InvalidCastException.
      if( index >= 0 )
      {
        if( index < Count )
        {
          ModelFace       ReturnValue =  (ModelFace) ((TopolReference) ModelObject.FromHandle(((IntPtr)(          Module1.uep(OperationGet, index)))))?.Topol; GC.KeepAlive(this); return ReturnValue;
        }
      }
      GC.KeepAlive(this); return null;
    }
    set
    {
      if( index >= 0 )
      {
        void* pElem;

        // Writes are dropped silently when the index is out of range or the value is null. The
        // element stored is the handle of the face's Reference, which is what the getter unwraps.
        if( ( index < Count ) && ( value != null ) )
        {
          pElem = (void*)(IntPtr)value.Reference.HandleForGet;
          Module1.ueo(OperationSet, index, (IdentifyElem*)pElem);
        }
      }
      GC.KeepAlive(this);
    }
    }

    /// <summary>
    /// Reads use HandleForGet and mutations use HandleForSet of the owning thread; every member of
    /// this class keeps that split.
    /// </summary>
    internal unsafe CTFThreadOper* OperationGet
    {
    get
    {
      { void*         ReturnValue = (void*)(IntPtr)m_pObject.HandleForGet; GC.KeepAlive(this); return (CTFThreadOper*)ReturnValue; }
    }
    }

    internal unsafe CTFThreadOper* OperationSet
    {
    get
    {
      { void*         ReturnValue = (void*)(IntPtr)m_pObject.HandleForSet; GC.KeepAlive(this); return (CTFThreadOper*)ReturnValue; }
    }
    }
}// ThreadFacesArray

/************/

public class DynamicStudy : Study
{
  [return: MarshalAs(UnmanagedType.U1)]
  public delegate bool SolveCallback();

  public unsafe double Time {
  get {
    double          ReturnValue = Module1.ste(repGet); GC.KeepAlive(this); return ReturnValue;
  }
  }

  public unsafe int Frame {
  get {
    // The native value is unsigned. Outside a checked context the cast to int keeps values up to
    // int.MaxValue and turns larger ones negative, so 2147483648 becomes -2147483648.
    uint            ReturnValue = Module1.stc(repGet); GC.KeepAlive(this); return (int)ReturnValue;
  }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Solve()
  {
    // The native call runs on the get handle with 0 as its second argument. Its result is not
    // inspected, so Solve reports true whatever it did.
    Module1.stb(repGet, 0); GC.KeepAlive(this);
    return true;
  }

  internal DynamicStudy( IntPtr handle ) : base( handle )
  {
  }

  private unsafe tfcae.CDynamicAnalysis* repGet
  {
  get
  {
      { void*         ReturnValue = (void*)(IntPtr)HandleForGet; GC.KeepAlive(this); return (tfcae.CDynamicAnalysis*)ReturnValue; }
  }
  }

  private unsafe tfcae.CDynamicAnalysis* repSet
  {
  get
  {
      { void*         ReturnValue = (void*)(IntPtr)HandleForSet; GC.KeepAlive(this); return (tfcae.CDynamicAnalysis*)ReturnValue; }
  }
  }
}

/************/

public sealed partial class ScenarioStages : IEnumerable<ScenarioStage>
{
 
  /// <summary>
  /// Only the Scenario is stored; Count and stages are asked of native code on each call, so no
  /// stage list is held here.
  /// </summary>
  internal ScenarioStages( Scenario scenario)
  {
    m_scenario = scenario;
  }
  
  public unsafe uint Count
  {
  get
  {
    // Reads pass false to GetScenario, while the mutating call in RemoveAt passes true.
    uint ret = Module1.uro(m_scenario.GetScenario(false));
    GC.KeepAlive(this);
    return ret;
  }
  }

  public ScenarioStage GetAt( uint index )
  {
    // The bound is the current Count; only the scenario and the index are handed to the new
    // ScenarioStage.
    if( index >= Count )
      throw new IndexOutOfRangeException();

    return new ScenarioStage( m_scenario, index );
  }

  public ScenarioStage this[ uint index ]
  {
    get { return GetAt( index ); }
  }

  public ScenarioStage Add()
  {
    // Delegates to the two-string overload with the fixed names "Stage" and "Action"; Insert below
    // does the same with the same names.
    return Add("Stage", "Action");
  }

  public ScenarioStage Insert( uint index )
  {
    return Insert(index, "Stage", "Action");
  }

  public unsafe void Remove( ScenarioStage stage )
  {
    var stage_scenario = stage.Scenario;
    // Ownership is decided by comparing native scenario pointers. A stage reached through another
    // Scenario wrapper of the same native scenario is therefore accepted.
    if(stage_scenario.GetScenario(false) != m_scenario.GetScenario(false))
      throw new ArgumentException("Stage does not belong to this Scenario");

    // Going through RemoveAt means a stage index that is no longer below Count still raises
    // IndexOutOfRangeException.
    RemoveAt(stage.Index);
    GC.KeepAlive(this);
  }

  public unsafe void RemoveAt( uint index )
  {
    // The index is a uint, so negative values cannot arrive; values at or above Count throw before
    // any native call is made.
    if( index >= Count )
      throw new IndexOutOfRangeException( );

    Module1.url(m_scenario.GetScenario(true), index);
    GC.KeepAlive(this);
  }

  public class Enumerator : IEnumerator<ScenarioStage>
  {
    private ScenarioStages _stages;
    /// <summary>
    /// Signed so that it can start at -1 before the first MoveNext.
    /// </summary>
    private int nCur;

    internal Enumerator( ScenarioStages stages )
    {
      _stages = stages;
      nCur = -1;
    }

    public ScenarioStage Current {
    get {
        // Before MoveNext, nCur is -1, and casting it gives 4294967295, which is at least Count,
        // so GetAt throws IndexOutOfRangeException. The same happens once MoveNext has returned
        // false.
        ScenarioStage   value = _stages.GetAt((uint)nCur);
        GC.KeepAlive(this); return value;
    }
    }

    object IEnumerator.Current {
    get {
        return Current;
    }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        // Count is re-read on each step, so stages removed during the loop shorten it.
        bool temp = ((nCur = (nCur + 1)) < _stages.Count);
        GC.KeepAlive(this); return temp;
    }
    
    public virtual void Reset()
    {
      nCur = -1;
    }

    public void Dispose()
    {
      // The protected overload holds no work in this class, so disposing an enumerator releases
      // nothing here.
      Dispose( true );
      GC.SuppressFinalize( this );
      GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }
  }

  public IEnumerator<ScenarioStage> GetEnumeratorT()
  {
    // Each call returns a fresh enumerator with its own cursor, so nested loops over the same
    // collection do not disturb each other.
    return new Enumerator( this );
  }

  IEnumerator<ScenarioStage> IEnumerable<ScenarioStage>.GetEnumerator()
  {
      return this.GetEnumeratorT();
  }
  public IEnumerator GetEnumerator()
  {
      return new Enumerator( this );
  }

}
/***********/

public abstract partial class ProxyOperation : ProxyObject3D
{
  /// <summary>
  /// Non-null only while InternalMakeGeometry is running MakeGeometry; both constructors start it
  /// at null.
  /// </summary>
  private unsafe TFDocRegenContext* m_inMakeGeometryCtx;

  public unsafe ProxyOperation(IntPtr OwnerHandle) : base(OwnerHandle)
  {
    m_inMakeGeometryCtx = unchecked((TFDocRegenContext*)0);
  }

  public unsafe ProxyOperation()
  {
    m_inMakeGeometryCtx = unchecked((TFDocRegenContext*)0);
  }

  public virtual bool CanBeSuppressed
  {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
    return true;
  }
  }
  /// <summary>
  /// The default build succeeds with no work. InternalMakeGeometry calls this method with the regen
  /// context exposed in m_inMakeGeometryCtx for its whole duration.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  protected internal virtual bool MakeGeometry()
  {
    return true;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  protected internal virtual bool AddToScene()
  {
    return false;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  protected internal virtual bool IsVirtualBody()
  {
      return false;
  }

  protected internal unsafe bool AttributesFromSource
  {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
    // The getter inverts the flag returned by pvz, whereas the setter passes value to pvx
    // unchanged. Both reach the record through pvy, on the get or set handle of Operation
    // respectively.
    bool ret = !Module1.pvz((ObjectVisualProperty*)Module1.pvy(Operation.OperationGet));
    GC.KeepAlive(this);
    return ret;
  }
  [param: MarshalAs(UnmanagedType.U1)]
  set
  {
    Module1.pvx((ObjectVisualProperty*)Module1.pvy(Operation.OperationSet), value);
    GC.KeepAlive(this);
  }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe bool InternalMakeGeometry(TFDocRegenContext* context)
  {
    bool result;
    try 
    {
      // The context is published before MakeGeometry runs so that overrides can reach it. The
      // finally resets it to null even if MakeGeometry throws, so the pointer never outlives the
      // call.
      m_inMakeGeometryCtx = context;
      result = MakeGeometry();
    } 
    finally 
    {
      m_inMakeGeometryCtx = (TFDocRegenContext*)0;
    }
    return result;
  }

  /// <summary>
  /// A plain holder pairing a body with a material, a color and a complexity; nothing here checks
  /// the values.
  /// </summary>
  protected internal class TexturedBody
  {
    private BaseBody   m_pSolid;
    private Material m_pMaterial;
    private double       m_dComplexity;
    private int          m_nColor;

    public TexturedBody(BaseBody solid, Material material, int color, double complexity)
    {
      m_pSolid      = solid;
      m_pMaterial   = material;
      m_nColor      = color;
      m_dComplexity = complexity;
    }

    public TexturedBody(BaseBody solid)
    {
      m_pSolid      = solid;
      m_pMaterial   = null;
      m_nColor      = 0;
      m_dComplexity = 0;
    }


    public BaseBody Solid
    {
      get { return m_pSolid; }
      set { m_pSolid = value; }
    }

    public Material Material
    {
      get { return m_pMaterial; }
      set { m_pMaterial = value; }
    }

    public int Color
    {
      get { return m_nColor; }
      set { m_nColor = value; }
    }

    public double Complexity
    {
      get { return m_dComplexity; }
      set { m_dComplexity = value; }
    }

    public static implicit operator TexturedBody( BaseBody solid )
    {
        // Lets a bare BaseBody be used wherever a TexturedBody is expected. The result has no
        // material, color 0 and complexity 0, as the one-argument constructor sets.
        return new TexturedBody( solid );
    }
  }
}
}
/*********/

[StructLayout( LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct FragmentDataAutoPtr
{
  /// <summary>
  /// Size = 24 makes the struct occupy 24 bytes even though only this 8-byte field is declared.
  /// </summary>
  private long m_pData;

  public static unsafe void Destroy(FragmentDataAutoPtr* pointer)
  {
      // The pointer goes straight to native code; the caller keeps it valid for the call, and this
      // static method holds no managed state.
      Module1.garbezo(pointer);
  }
}
/***********/

namespace SelroLia.Model.Model3D
{
public sealed class MeshWorkPlane
{
  private Document Doc;
  public MeshWorkPlane( Document document)
  {
    Doc = document;
  }

  public unsafe Workplane ActiveWorkplane
  {
  set
  {
    // The target is found anew on each call by walking from the document handle through lib, qhn
    // and qhq. When qhq yields null, the setter returns without any effect.
    var mesh = Module1.qhn(Module1.lib((CGarbezo32Doc*)(void*)(IntPtr)Doc.Handle));
    var MeshWorkPlane = Module1.qhq(mesh);
    if (MeshWorkPlane == null)
    {
      GC.KeepAlive(this);
      return;
    }
    
    // A null workplane passes null through; any other passes its get handle.
    if (value == null)
      Module1.qhu(MeshWorkPlane, null);
    else
      Module1.qhu(MeshWorkPlane, value.WorkplaneGet);
    
    GC.KeepAlive(this);
  }
  }

  public unsafe void Build()
  {
    // Uses the same lookup as ActiveWorkplane and returns silently when no target object is found.
    var mesh = Module1.qhn(Module1.lib((CGarbezo32Doc*)(void*)(IntPtr)Doc.Handle));
    var MeshWorkPlane = Module1.qhq(mesh);
    if (MeshWorkPlane == null)
    {
      GC.KeepAlive(this);
      return;
    }
    Module1.qht(MeshWorkPlane);

    GC.KeepAlive(this);
  }

  public unsafe bool Enable
  {
  [param: MarshalAs(UnmanagedType.U1)]
  set
  {
    var tmp = Doc;
    // Doc is checked for null here only. The call goes to qhr on the object from qhn directly, so
    // it does not depend on the qhq lookup that the other members need.
    if(tmp == null)
    {
      return;
    }
    Module1.qhr(Module1.qhn(Module1.lib(((CGarbezo32Doc*)(void*)(IntPtr)tmp.Handle))), value);
    GC.KeepAlive(this);
    }
  }
}

/***********/

public abstract partial class Parametric
{

  public Variable Number
  {
  get
  {
    Object3D object3D = m_pObject;
    { IntPtr        ReturnValue = (IntPtr)10708;
    // Element 0 of parameter 10708 is read with 1 as the second argument, as Coords does. The
    // setter wraps the Variable in a new Parameter and writes element 0, while the Coords of
    // VariableParametric use elements 3 through 14 of the same id.
    Variable        ReturnValue2 = object3D.GetParameterAtIndex(ReturnValue, 1, 0).Variable;
    GC.KeepAlive(this); return ReturnValue2; }
  }
  set
  {
    m_pObject.SetParameterAtIndex((IntPtr)10708, new Parameter(value), 0);
    GC.KeepAlive(this);
  }
  }

  public LCS SourceLCS
  {
  get
  {
    Object3D object3D = m_pObject;
    { IntPtr        ReturnValue = (IntPtr)10707;
    // Parent slot 10707 is used; a parent that is not an LCS reads back as null because of as.
    LCS             ReturnValue2 = object3D.GetParent(ReturnValue) as LCS;
    GC.KeepAlive(this); return ReturnValue2; }
  }
  set
  {
    m_pObject.SetParent((IntPtr)10707, value);
    GC.KeepAlive(this);
  }
  }


  public Parametric( Object3D _object)
  {
    m_pObject = _object;
  }

  private protected unsafe SelScnObj* ParametricGet
  {
  get
  {
    { void*         ReturnValue = (void*)(IntPtr)m_pObject.HandleForGet; GC.KeepAlive(this); return (SelScnObj*)ReturnValue; }
  }
  }

  private protected unsafe SelScnObj* ParametricSet
  {
  get
  {
    { void*         ReturnValue = (void*)(IntPtr)m_pObject.HandleForSet; GC.KeepAlive(this); return (SelScnObj*)ReturnValue; }
  }
  }

}
/********/

public sealed class VariableParametric : Parametric
{
  internal VariableParametric( Object3D _object) : base(_object)
  {
  }

  /// <summary>
  /// Each field is created lazily by its property and then cached, so every read of that property
  /// returns the same Coords instance.
  /// </summary>
  private VariableParametric.Coords m_pOrigin;
  private VariableParametric.Coords m_pAxisX;
  private VariableParametric.Coords m_pAxisY;
  private VariableParametric.Coords m_pAxisZ;

  public VariableParametric.Coords Origin
  {
  get
  {
    if (m_pOrigin == null)
      m_pOrigin = new VariableParametric.Coords(this, 3);
    return m_pOrigin;
  }
  }

  public VariableParametric.Coords AxisX
  {
  get
  {
    if (m_pAxisX == null)
      m_pAxisX = new VariableParametric.Coords(this, 6);
    return m_pAxisX;
  }
  }

  public VariableParametric.Coords AxisY
  {
  get
  {
    if (m_pAxisY == null)
      m_pAxisY = new VariableParametric.Coords(this, 9);
    return m_pAxisY;
  }
  }

  public VariableParametric.Coords AxisZ
  {
  get
  {
    if (m_pAxisZ == null)
      m_pAxisZ = new VariableParametric.Coords(this, 12);
    return m_pAxisZ;
  }
  }


  /// <summary>
  /// Addresses three consecutive elements of parameter 10708 from a base index: X at the base, Y at
  /// base+1 and Z at base+2. For AxisY, with base 9, that means elements 9, 10 and 11; the four
  /// instances together cover 3 to 14 without overlap.
  /// </summary>
  public class Coords
  {
    private VariableParametric m_pParametric;// Parametric
    private int            m_nIndex;

    public Parameter X
    {
    get
    {
    Object3D object3D = m_pParametric.m_pObject;
    { IntPtr        ReturnValue = (IntPtr)10708;
    // Each access reads the live value from the object; nothing is cached in Coords.
    Parameter        ReturnValue2 = object3D.GetParameterAtIndex(ReturnValue, 1, m_nIndex);
    GC.KeepAlive(this); return ReturnValue2; }
    }
    set
    {
    m_pParametric.m_pObject.SetParameterAtIndex((IntPtr)10708, value, m_nIndex);
    GC.KeepAlive(this);
    }
    }

    public Parameter Y
    {
    get
    {
    Object3D object3D = m_pParametric.m_pObject;
    { IntPtr        ReturnValue = (IntPtr)10708;
    Parameter        ReturnValue2 = object3D.GetParameterAtIndex(ReturnValue, 1, (m_nIndex + 1));
    GC.KeepAlive(this); return ReturnValue2; }
    }
    set
    {
    m_pParametric.m_pObject.SetParameterAtIndex((IntPtr)10708, value, (m_nIndex + 1));
    GC.KeepAlive(this);
    }
    }

    public Parameter Z
    {
    get
    {
    Object3D object3D = m_pParametric.m_pObject;
    { IntPtr        ReturnValue = (IntPtr)10708;
    Parameter        ReturnValue2 = object3D.GetParameterAtIndex(ReturnValue, 1, (m_nIndex + 2));
    GC.KeepAlive(this); return ReturnValue2; }
    }
    set
    {
    m_pParametric.m_pObject.SetParameterAtIndex((IntPtr)10708, value, (m_nIndex + 2));
    GC.KeepAlive(this);
    }
    }

    internal Coords(VariableParametric parametric, int index)
    {
      m_pParametric = parametric;
      m_nIndex = index;
    }
  }
}
/*******/

public sealed partial class UDF : IDisposable
{
  private FolderParameter _folder;
  private List<Parameter> _parameters;
  
  /// <summary>
  /// Only managed references are dropped here; no native call runs, and unlike ClearParameters the
  /// registered parameters are not cleared.
  /// </summary>
  private void ReleaseReferences()
  {
    _parameters = null;
    _folder = null;
    _fragment = null;
  }

  /// <summary>
  /// check is forwarded as the fourth argument of ptz. The Value accessors below always pass true
  /// there and false as the fifth argument, while this constructor passes true as the fifth.
  /// </summary>
  public unsafe UDF(Fragment3D fragment, [MarshalAs(UnmanagedType.U1)] bool check)
  {
    _folder = null;
    _parameters = null;
    _fragment = fragment;

    // Get fragment operation as internal pointer
    var fragmentInternal = Fragment;
    // When Fragment is null, the constructor stores the fragment and does no native work.
    if (fragmentInternal != null)
    {
      // Create context for UDF work
      TFDocRegenContext* ctx0 = null;
      // The raw 64-byte block is constructed in place by lxx. If lxx throws, ctxDone stays false
      // and the finally frees the block; after success the object is reached through ctx0 and
      // released at the end.
      TFDocRegenContext* ctx = (TFDocRegenContext*)Module1.@new(64);
      bool ctxDone = false;
      try
      {
        if (ctx != null)
          ctx0 = Module1.lxx(ctx, Module1.lhq((CTFObject*)fragmentInternal), true, false, false);
        ctxDone = true;
      }
      finally
      {
        if (!ctxDone)
          Module1.delete(ctx, 64);
      }

      CTFAssocUtil* pKpa = null;
      // The 40-byte helper follows the same pattern: if ptz throws, the raw block is freed in the
      // finally; otherwise it lives on as pKpa.
      CTFAssocUtil* kpa = (CTFAssocUtil*)Module1.@new(40);
      bool kpaDone = false;
      try
      {
        if (kpa != null)
          pKpa = Module1.ptz(kpa, fragmentInternal, ctx0, check, true);
        kpaDone = true;
      }
      finally
      {
        if (!kpaDone)
          Module1.delete(kpa, 40);
      }

      // ptx runs while both native objects are alive. Afterwards the context is torn down with lxw
      // and freed, then the helper with pty and freed, and each step is skipped when its pointer
      // is null.
      Module1.ptx(pKpa);
      if (ctx0 != null)
      {
        Module1.lxw(ctx0);
        Module1.delete(ctx0, 64);
      }
      if (pKpa != null)
      {
        Module1.pty(pKpa);
        Module1.delete(pKpa, 40);
      }
      GC.KeepAlive(this);
    }
  }

  internal void RegisterParameter(Parameter parameter)
  {
    // Null is ignored. The list is created on the first registration and keeps duplicates, so a
    // parameter registered twice is cleared twice by ClearParameters.
    if (parameter != null)
    {
      if (_parameters == null)
        _parameters = new List<Parameter>();
      _parameters.Add(parameter);
      GC.KeepAlive(this);
    }
  }

  public void ClearParameters()
  {
    List<Parameter> list = _parameters;
    // Each registered parameter is detached from this UDF; for BaseParameter subclasses Clear also
    // passes their items to ugj. Afterwards all references are dropped, as ReleaseReferences does.
    if (list != null)
    {
      var count = list.Count;
      for (int i = 0;  i < count;  ++i)
        _parameters[i].Clear();
    }
    _parameters = null;
    _folder = null;
    _fragment = null;
  }

  /// <summary>Освободить все ресурсы, используемые данным экземпляром.</summary>
  protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // Only the disposing path does work, and it touches managed fields alone; registered
    // parameters are not cleared here.
    if (disposing)
      ReleaseReferences();
  }
  
  /// <summary>Освободить все ресурсы, используемые данным экземпляром.</summary>
  public void Dispose()
  {
    Dispose( /*disposing=*/true );
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  // Параметр 
  public abstract class Parameter : IDisposable
  {
    /// <summary>
    /// This is the link that Value accessors use to reach the fragment. Clear and Dispose set it to
    /// null, after which those accessors throw NullReferenceException on _udf.Fragment.
    /// </summary>
    protected UDF _udf;

    public abstract string Name { get; }

    public Parameter(UDF udf)
    {
      _udf = udf;
    }

    private void ReleaseUdf()
    {
      _udf = null;
    }

    internal virtual void Clear()
    {
      _udf = null;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        ReleaseUdf();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  // Параметр - папок
  public sealed partial class FolderParameter : Parameter, IEnumerator, IEnumerable
  {
    private unsafe OpaqueRecordAgk* _folder;
    private int _enumerator;
    private bool Deletable;
    
    public void Reset()
    {
      _enumerator = -1;
    }
    public IEnumerator GetEnumerator()
    {
        // The cursor is reset and this instance itself is returned, so all loops over one folder
        // share the single _enumerator field, and starting a second loop restarts the first.
        Reset();
        return this;
    }
  }

  // Параметр - базовый класс
  public abstract partial class BaseParameter : Parameter
  {
    private unsafe OpaqueRecordAgl* _item;

    internal override unsafe void Clear()
    {
      // The item is passed to ugj with 0 before the UDF link is dropped.
      Module1.ugj(_item, 0);
      _udf = null;
    }
  }

  // Параметр - модель
  public sealed partial class ModelParameter : BaseParameter
  {
    /// <summary>
    /// This field is separate from BaseParameter._item, which it hides. Clear below passes this one
    /// to ugj, and base.Clear then passes the base one.
    /// </summary>
    private unsafe OpaqueRecordAgl* _item;
  
    public unsafe Object3D Value
    {
    get {
      // Each read builds a fresh regen context and association helper for the fragment, resolves
      // the item through ugi and ugv, and tears both down before wrapping the result. A missing
      // fragment or a null native object gives null, and so does a wrapper that is not an
      // Object3D.
      var fragmentInternal = _udf.Fragment;
      if (fragmentInternal == null)
      {
        GC.KeepAlive(this);
        return null;
      }

      // Create context for UDF work
      TFDocRegenContext* ctx0 = null;
      TFDocRegenContext* ctx = (TFDocRegenContext*)Module1.@new(64);
      bool ctxDone = false;
      try
      {
        if (ctx != null)
          ctx0 = Module1.lxx(ctx, Module1.lhq((CTFObject*)fragmentInternal), true, false, false);
        ctxDone = true;
      }
      finally
      {
        if (!ctxDone)
          Module1.delete(ctx, 64);
      }

      CTFAssocUtil* pKpa = null;
      CTFAssocUtil* kpa = (CTFAssocUtil*)Module1.@new(40);
      bool kpaDone = false;
      try
      {
        if (kpa != null)
          pKpa = Module1.ptz(kpa, fragmentInternal, ctx0, true, false);
        kpaDone = true;
      }
      finally
      {
        if (!kpaDone)
          Module1.delete(kpa, 40);
      }

      // The lookup result is taken before teardown. Here pKpa is released before ctx0, the
      // opposite order from the constructor.
      CTFObject* pObj = Module1.ugv(pKpa, Module1.ugi(_item));
      if (pKpa != null)
      {
        Module1.pty(pKpa);
        Module1.delete(pKpa, 40);
      }
      if (ctx0 != null)
      {
        Module1.lxw(ctx0);
        Module1.delete(ctx0, 64);
      }
      if (pObj == null)
      {
        GC.KeepAlive(this);
        return null;
      }
      GC.KeepAlive(this);
      return ModelObject.FromHandle((IntPtr)pObj) as Object3D;
    }
    set {
      var fragmentInternal = _udf.Fragment;
      if (fragmentInternal == null)
      {
        GC.KeepAlive(this);
        return;
      }

      // Create context for UDF work
      TFDocRegenContext* ctx0 = null;
      TFDocRegenContext* ctx = (TFDocRegenContext*)Module1.@new(64);
      bool ctxDone = false;
      try
      {
        if (ctx != null)
          ctx0 = Module1.lxx(ctx, Module1.lhq((CTFObject*)fragmentInternal), true, false, false);
        ctxDone = true;
      }
      finally
      {
        if (!ctxDone)
          Module1.delete(ctx, 64);
      }

      CTFAssocUtil* pKpa = null;
      CTFAssocUtil* kpa = (CTFAssocUtil*)Module1.@new(40);
      bool kpaDone = false;
      try
      {
        if (kpa != null)
          pKpa = Module1.ptz(kpa, fragmentInternal, ctx0, true, false);
        kpaDone = true;
      }
      finally
      {
        if (!kpaDone)
          Module1.delete(kpa, 40);
      }

      // A null value goes through ugu, which receives no object; otherwise ugt binds the object's
      // get handle with gmAbsolute. The helpers are built and torn down around this single call,
      // as in the getter.
      if (value == null)
        Module1.ugu(pKpa, Module1.ugi(_item));
      else
        Module1.ugt(pKpa, Module1.ugi(_item), (CTFObject*)(void*)value.HandleForGet, EGeometricMethod.gmAbsolute);

      if (pKpa != null)
      {
        Module1.pty(pKpa);
        Module1.delete(pKpa, 40);
      }
      if (ctx0 != null)
      {
        Module1.lxw(ctx0);
        Module1.delete(ctx0, 64);
      }
      GC.KeepAlive(this);
    }
    }

    internal sealed override unsafe void Clear()
    {
      Module1.ugj(_item, 0);
      base.Clear();
    }
  }

  // Параметр - топология
  // Параметр - точка || вершина || линия || поверхность || тело
  public sealed partial class TopolParameter : BaseParameter
  {
    private unsafe OpaqueRecordAgl* _item;
  
    public unsafe ModelTopol Value
    {
    get {
      // Follows the same flow as ModelParameter.Value, but the resolved wrapper must be a
      // TopolReference, and its Topol is returned; any other wrapper yields null.
      var fragmentInternal = _udf.Fragment;
      if (fragmentInternal == null)
      {
        GC.KeepAlive(this);
        return null;
      }

      // Create context for UDF work
      TFDocRegenContext* ctx0 = null;
      TFDocRegenContext* ctx = (TFDocRegenContext*)Module1.@new(64);
      bool ctxDone = false;
      try
      {
        if (ctx != null)
          ctx0 = Module1.lxx(ctx, Module1.lhq((CTFObject*)fragmentInternal), true, false, false);
        ctxDone = true;
      }
      finally
      {
        if (!ctxDone)
          Module1.delete(ctx, 64);
      }

      CTFAssocUtil* pKpa = null;
      CTFAssocUtil* kpa = (CTFAssocUtil*)Module1.@new(40);
      bool kpaDone = false;
      try
      {
        if (kpa != null)
          pKpa = Module1.ptz(kpa, fragmentInternal, ctx0, true, false);
        kpaDone = true;
      }
      finally
      {
        if (!kpaDone)
          Module1.delete(kpa, 40);
      }

      CTFObject* pObj = Module1.ugv(pKpa, Module1.ugi(_item));
      if (pKpa != null)
      {
        Module1.pty(pKpa);
        Module1.delete(pKpa, 40);
      }
      if (ctx0 != null)
      {
        Module1.lxw(ctx0);
        Module1.delete(ctx0, 64);
      }
      if (pObj == null)
      {
        GC.KeepAlive(this);
        return null;
      }
      GC.KeepAlive(this);
      return (ModelObject.FromHandle((IntPtr)pObj) as TopolReference)?.Topol;
    }
    set {
      var fragmentInternal = _udf.Fragment;
      if (fragmentInternal == null)
      {
        GC.KeepAlive(this);
        return;
      }

      // Create context for UDF work
      TFDocRegenContext* ctx0 = null;
      TFDocRegenContext* ctx = (TFDocRegenContext*)Module1.@new(64);
      bool ctxDone = false;
      try
      {
        if (ctx != null)
          ctx0 = Module1.lxx(ctx, Module1.lhq((CTFObject*)fragmentInternal), true, false, false);
        ctxDone = true;
      }
      finally
      {
        if (!ctxDone)
          Module1.delete(ctx, 64);
      }

      CTFAssocUtil* pKpa = null;
      CTFAssocUtil* kpa = (CTFAssocUtil*)Module1.@new(40);
      bool kpaDone = false;
      try
      {
        if (kpa != null)
          pKpa = Module1.ptz(kpa, fragmentInternal, ctx0, true, false);
        kpaDone = true;
      }
      finally
      {
        if (!kpaDone)
          Module1.delete(kpa, 40);
      }

      // The object stored is the topology's Reference, not the topology itself, which mirrors how
      // the getter unwraps it.
      if (value == null)
        Module1.ugu(pKpa, Module1.ugi(_item));
      else
        Module1.ugt(pKpa, Module1.ugi(_item), (CTFObject*)(void*)value.Reference.HandleForGet, EGeometricMethod.gmAbsolute);

      if (pKpa != null)
      {
        Module1.pty(pKpa);
        Module1.delete(pKpa, 40);
      }
      if (ctx0 != null)
      {
        Module1.lxw(ctx0);
        Module1.delete(ctx0, 64);
      }
      GC.KeepAlive(this);
    }
    }

    internal sealed override unsafe void Clear()
    {
      Module1.ugj(_item, 0);
      base.Clear();
    }
  }
}

internal partial class ReferencesDriverInternalFragment3D : IReferencesDriver
{
  /// <summary>
  /// -1 means before the first reference; Reset and Dispose both move it back there.
  /// </summary>
  protected int m_Current;// Reference

  public ReferencesDriverInternalFragment3D(InternalFragment3D Owner)
  {
    m_Fragment = Owner;
    m_Current = -1;
  }
  
  public virtual void Reset()
  {
    m_Current = -1;
  }

  protected unsafe global::FragOper* FragOper
  {
  // Throws NullReferenceException when the fragment's get handle is null, so callers never receive
  // a null operation pointer. After Dispose, m_Fragment is null and the handle access itself
  // throws.
  get
  {
    { global::FragOper* ReturnValue = (global::FragOper*)(void*)(IntPtr)m_Fragment.HandleForGet; if (ReturnValue == null) throw new NullReferenceException(); GC.KeepAlive(this); return ReturnValue; }
  }
  }

  /// <summary>Освободить все ресурсы, используемые данным экземпляром.</summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      // Only managed state is dropped; no native object is released by this method.
      m_Fragment = null;
      m_Current = -1;
    }
  }
  
  /// <summary>Освободить все ресурсы, используемые данным экземпляром.</summary>
  public void Dispose()
  {
    Dispose( /*disposing=*/true );
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
}
