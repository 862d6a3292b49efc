/*
 * Wraps parts of the parametric model: scenario stages, a user-defined feature's parameter folder
 * tree, and the references of an internal fragment. Each enumerator keeps an integer cursor,
 * compares it with a native count in MoveNext, and wraps the native entry at that cursor in
 * Current. The parameter tree is reached through UDF.Root. Folder entries are turned into folder,
 * topological or model parameter wrappers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
public partial class ThreadFacesArray
{
    private Thread m_pObject;
}

public sealed partial class ScenarioStages
{
  private Scenario m_scenario;

  /// <summary>
  /// Appends the stage by inserting it at index Count.
  /// </summary>
  public ScenarioStage Add( string stageName, string actionName )
  {
    return Insert( Count, stageName, actionName );
  }

  /// <summary>
  /// Index Count is allowed and appends the stage. Any larger index throws
  /// IndexOutOfRangeException. The returned ScenarioStage holds the scenario and the index; it does
  /// not hold a native stage pointer.
  /// </summary>
  public unsafe ScenarioStage Insert( uint index, string stageName, string actionName )
  {
    if( index > Count )
      throw new IndexOutOfRangeException();

    Module1.TFReference_ScenarioObjects_InsertStage(m_scenario.GetScenario(true), index, stageName, actionName);
    GC.KeepAlive(this);
    return new ScenarioStage( m_scenario, index );
  }
}

public abstract partial class Parametric
{
  internal Object3D m_pObject;
}

public sealed partial class UDF
{
  private Fragment3D _fragment;

  internal unsafe FragOper* Fragment
  {
  get
  {
    // Returns a null pointer when no fragment is attached.
    Fragment3D fragment = _fragment;
    if (fragment == null)
      return null;
    FragOper* ReturnValue = fragment.FragOperGet;
    GC.KeepAlive(this);
    return ReturnValue;
  }
  }

  /// <summary>
  /// The root folder is created once and cached in _folder. While there is no fragment it stays
  /// null, and creation is tried again on the next read.
  /// </summary>
  public unsafe FolderParameter Root
  {
  get
  {
    if (_folder == null)
    {
      var fragmentInternal = Fragment;
      if (fragmentInternal != null)
        _folder = new FolderParameter(this, Module1.UDFGetRootFolder(fragmentInternal));
    }
    GC.KeepAlive(this);
    return _folder;
  }
  }

  public sealed partial class FolderParameter
  {
    internal unsafe FolderParameter(UDF udf, OpaqueRecordAgk* folder) : base(udf)
    {
      _folder = folder;
      // Starting the cursor at -1 makes the first MoveNext move it to entry 0. Current returns
      // null until then.
      _enumerator = -1;
      // Every folder wrapper is registered with its UDF, including the new wrappers created by
      // Current.
      udf.RegisterParameter(this);
    }

    public override unsafe string Name
    {
    get
    {
      string ReturnValue = new string(Module1.UDFFolderGetName(_folder));
      GC.KeepAlive(this);
      return ReturnValue;
    }
    }

    public unsafe object Current
    {
    get
    {
      // An out-of-range cursor yields null, not an exception. This covers both before the first
      // MoveNext and after the last entry.
      if (_enumerator < 0 || _enumerator >= Module1.UDFFolderGetCount(_folder))
        return null;

      // An entry is tested first as a subfolder. Only when that lookup returns null is it read as
      // an item.
      OpaqueRecordAgk* pFolder = Module1.UDFFolderGetFolder(_folder, _enumerator);
      if (pFolder != null)
        return new FolderParameter(_udf, pFolder);

      OpaqueRecordAgl* pItem = Module1.UDFFolderGetItem(_folder, _enumerator);
      if (pItem == null)
        return null;

      // Items are split by a native flag. Topological items become TopolParameter and all other
      // items become ModelParameter.
      if (Module1.UDFItemIsTopol(pItem))
        return new TopolParameter(_udf, pItem);

      return new ModelParameter(_udf, pItem);
    }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool MoveNext()
    {
      bool ReturnValue = ++_enumerator < Module1.UDFFolderGetCount(_folder);
      GC.KeepAlive(this);
      return ReturnValue;
    }
  }

  public abstract partial class BaseParameter
  {
    internal unsafe BaseParameter(UDF udf, OpaqueRecordAgl* item) : base(udf)
    {
      _item = item;
      // As with folders, each item wrapper registers itself with the UDF when it is built.
      udf.RegisterParameter(this);
    }

    public override unsafe string Name
    {
    get
    {
      string ReturnValue = new string(Module1.UDFItemGetName(_item));
      GC.KeepAlive(this);
      return ReturnValue;
    }
    }
  }

  public sealed partial class ModelParameter
  {
    internal unsafe ModelParameter(UDF udf, OpaqueRecordAgl* item) : base(udf, item)
    {
      _item = item;
    }
  }

  public sealed partial class TopolParameter
  {
    internal unsafe TopolParameter(UDF udf, OpaqueRecordAgl* item) : base(udf, item)
    {
      _item = item;
    }
  }
}

internal partial class ReferencesDriverInternalFragment3D
{
  private InternalFragment3D m_Fragment;

  public unsafe virtual object FindByName(string name)
  {
    // The name is looked up by the native fragment. The result is whatever wrapper FromHandle
    // returns for the native pointer.
    SelScnObj* pObj = Module1.FragOperFindReferenceByName(FragOper, name);
    GC.KeepAlive(this);
    return ModelObject.FromHandle((IntPtr)pObj);
  }

  public unsafe virtual object Current
  {
  get
  {
    SelScnObj* pObj = Module1.FragOperGetReference(FragOper, m_Current);
    GC.KeepAlive(this);
    return ModelObject.FromHandle((IntPtr)pObj);
  }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe virtual bool MoveNext()
  {
    // The cursor is advanced before the comparison, even on the final false return.
    bool ReturnValue = ++m_Current < Module1.FragOperGetReferenceCount(FragOper);
    GC.KeepAlive(this);
    return ReturnValue;
  }
}
}
