/*
 * Wraps an Operation as a body part and exposes its display and material parameters. Each property
 * passes through to the wrapped operation; when there is none, getters fall back to null, false,
 * an empty string or FacetType.Default. The chain, Active and Virtual members go one level deeper:
 * GetBodyRep turns the base operation into a native body representation pointer, and these members
 * throw ArgumentException when that pointer is null. The nested structs hold option sets for
 * creating and unloading parts, each with a Default preset.
 */
using System;
using System.Runtime.InteropServices;

using SelroLia.Configuration;
using SelroLia.DOCs.Model.MarkupFiles;
using SelroLia.Model.Model2D;
using SelroLia.Model.Design3D;

namespace SelroLia.Model.Model3D
{
  public unsafe sealed partial class BodyPart : IDisposable
  {
    /// <summary>
    /// The operation may be null, so the getters of the display and material properties test it and
    /// return a default value in that case.
    /// </summary>
    internal BodyPart(Operation @base)
    {
      this._base = @base;
    }

    private void Release()
    {
    }

    private void DisposeOnError()
    {
    }

    public string Name
    {
      get
      {
        if (_base != null)
        {
          // The operation's OperationGet value goes through Module1.snh and Module1.lmd to reach
          // native text, which is then copied into a managed string. GC.KeepAlive keeps this
          // wrapper reachable until the copy is done.
          string result = new string(Module1.lmd((ATL.NativeTextHandle*)Module1.snh(_base.OperationGet)));
          GC.KeepAlive(this);
          return result;
        }
        GC.KeepAlive(this);
        return String.Empty;
      }
    }
    public Parameter Color { get { Parameter result = _base != null ? _base.Color : null; GC.KeepAlive(this); return result; } set { if (_base != null) _base.Color = value; GC.KeepAlive(this); } }
    public Parameter Level
    {
      get { Parameter result = _base != null ? _base.Level : null; GC.KeepAlive(this); return result; }
      set { if (_base != null) _base.Level = value; GC.KeepAlive(this); }
    }
    public Layer Layer { get { Layer result = _base != null ? _base.Layer : null; GC.KeepAlive(this); return result; } set { if (_base != null) _base.Layer = value; GC.KeepAlive(this); } }
    [return: MarshalAs(UnmanagedType.I1)]
    public bool Wireframe { get { bool result = _base != null ? _base.Wireframe : false; GC.KeepAlive(this); return result; } [param: MarshalAs(UnmanagedType.I1)] set { if (_base != null) _base.Wireframe = value; GC.KeepAlive(this); } }

    public MaterialParameter Material { get { MaterialParameter result = _base != null ? _base.Material : null; GC.KeepAlive(this); return result; } set { if (_base != null) _base.Material = value; GC.KeepAlive(this); } }
    public MaterialParameter CoatingMaterial { get { MaterialParameter result = _base != null ? _base.CoatingMaterial : null; GC.KeepAlive(this); return result; } set { if (_base != null) _base.CoatingMaterial = value; GC.KeepAlive(this); } }
    public Parameter MeshDensity { get { Parameter result = _base != null ? _base.MeshDensity : null; GC.KeepAlive(this); return result; } set { if (_base != null) _base.MeshDensity = value; GC.KeepAlive(this); } }
    public FacetType Facet
    {
      get
      {
        var result = _base != null ? _base.Facet : FacetType.Default;
        GC.KeepAlive(this);
        return result;
      }
      set { _base.Facet = value; GC.KeepAlive(this); }
    }
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    public bool UseBodyAttributes
    {
      get
      {
        // The result is the negation of what Module1.pvz reports for the visual property reached
        // through Module1.pvy, so a true there means false here. Without an operation the answer
        // is false.
        bool result = _base != null ? !Module1.pvz((ObjectVisualProperty*)Module1.pvy(_base.OperationGet)) : false;
        GC.KeepAlive(this);
        return result;
      }
    }

    public Operation TopOperation
    {
      get
      {
        var result = _base.TopOperation;
        GC.KeepAlive(this);
        return result;
      }
    }

    public Operation BaseOperation
    {
      // Returns the wrapped operation as it is, null included.
      get { return _base; }
    }

    public uint CountOperationChain
    {
      get
      {
        // With no body representation this throws ArgumentException rather than returning zero.
        var op = GetBodyRep();
        if(op != null)
        {
          var result = (uint)(Module1.smr(Module1.snb(op)));
          GC.KeepAlive(this);
          return result;
        }
        else
          throw new ArgumentException();
      }
    }

    public Operation GetOperationChain(uint index)
    {
      var op = GetBodyRep();
      if(op != null)
      {
        var nCount = CountOperationChain;
        // The count is read fresh on each call. Example: with a chain of 3 operations, indices 0
        // to 2 yield an Operation and index 3 falls through to the ArgumentException. The same
        // exception is thrown when there is no body representation.
        if(index < nCount)
        {
          var item = ModelObject.FromHandle(new IntPtr(Module1.sms(Module1.smq(Module1.snb(op), index))));
          GC.KeepAlive(this);
          return (Operation)item;
        }
      }
      throw new ArgumentException();
    }

    public bool Active
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get
      {
        var op = GetBodyRep();
        if (op != null)
        {
          var result = Module1.oxi(op);
          GC.KeepAlive(this);
          return result;
        }
        else
          throw new ArgumentException();
      }
    }

    public bool Virtual
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get
      {
        var op = GetBodyRep();
        if (op != null)
        {
          var result = Module1.snc(op);
          GC.KeepAlive(this);
          return result;
        }
        else
          throw new ArgumentException();
      }
    }

    /// <summary>
    /// Shared by the chain, Active, Virtual and GetTopOperation members. It gets the base operation
    /// from GetBaseOperation, hands it to Module1.sni and returns null when there is no operation.
    /// </summary>
    private CTFBodyRepresentation* GetBodyRep()
    {
      var operation = GetBaseOperation();
      if (operation != null)
      {
        var result = Module1.sni(operation);
        GC.KeepAlive(this);
        return result;

      }
      GC.KeepAlive(this);
      return null;
    }

    /// <summary>
    /// Passes the body representation to Module1.oxg with true, and yields null when there is no
    /// representation.
    /// </summary>
    private Operation3DBase* GetTopOperation()
    {
      var body = GetBodyRep();
      if (body != null)
      {
        var result = Module1.oxg(body, true);
        GC.KeepAlive(this);
        return result;
      }
      GC.KeepAlive(this);
      return null;
    }

    protected void Dispose([MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
    {
      if (disposing)
        Release();
      else
        DisposeOnError();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    #region Структуры

    public enum CreatePartMode
    {
      NotSaved = 0,
      MakeFragment = 1,
      MakeAssociativeFragment = 2
    }

    /// <summary>
    /// Options for unloading a body. Default selects ToLinkedDetail and leaves every string null.
    /// </summary>
    public struct UnloadBodyOptions
    {
      public enum UnloadType
      {
        ToParasolid,
        ToDetail,
        ToAssociativeDetail,
        ToLinkedDetail
      }

      public string FileName;
      public string Name;
      public string Designation;
      public String Directory;
      public UnloadType UnloadingType;
      public String Prototype;

      public static UnloadBodyOptions Default
      {
        get
        {
          return new UnloadBodyOptions
          {
            UnloadingType = UnloadType.ToLinkedDetail,
            FileName = null,
            Directory = null,
            Name = null,
            Designation = null,
            Prototype = null
          };
        }
      }

      public bool CanChangeType()
      {
        return true;
      }

      /// <summary>
      /// Directory and FileName are joined by plain concatenation, so Directory has to end with a
      /// separator already; "out\" and "a.prt" give "out\a.prt". If either is null or empty, the
      /// result is null.
      /// </summary>
      public String GetFullFilePath()
      {
        if (!string.IsNullOrEmpty(Directory) && !string.IsNullOrEmpty(FileName)) return (Directory + FileName); else return null;
      }
    }

    public struct CreatePartOptions
    {
      public bool SilentMode;
      public bool DontShowDOCsSaveDialog;
      public CreatePartMode Mode;
      public string DocumentTitle;
      public string DocumentPath;

      /// <summary>
      /// Preset with silent mode on, the save dialog not suppressed, mode NotSaved, and no title or
      /// path.
      /// </summary>
      public static CreatePartOptions Default
      {
        get
        {
          return new CreatePartOptions
          {
            SilentMode = true,
            DontShowDOCsSaveDialog = false,
            Mode = CreatePartMode.NotSaved,
            DocumentTitle = null,
            DocumentPath = null
          };
        }
      }
    }

    #endregion
  }
}
