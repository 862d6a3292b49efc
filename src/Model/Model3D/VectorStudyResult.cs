/*
 * Builds and edits user study results for a document through native handles. VectorStudyResult
 * keeps three component results alongside its base result; it writes per-component value arrays
 * and derives a length array for the inherited Fill. UserStudyCreater needs Begin with a document
 * before it creates image data or an unstructured grid. ResultDataIndexes stores index ranges,
 * with UInt32.MaxValue meaning unset, and UserStudyEditor assigns a unit to a result.
 */
using System;

using SelroLia.DOCs.Model.MarkupFiles;
using SelroLia.Model;
using SelroLia.Model.Model2D;
using SelroLia.Model.Units;

namespace SelroLia.Model.Model3D {
  public partial class VectorStudyResult : UserStudyResult {
    /// <summary>
    /// Native results for the X, Y and Z components, kept apart from the result handed to the base
    /// constructor.
    /// </summary>
    internal IntPtr resultHandleX;
    internal IntPtr resultHandleY;
    internal IntPtr resultHandleZ;

    internal VectorStudyResult(IntPtr result, IntPtr resultX, IntPtr resultY, IntPtr resultZ) : base(result) {
      resultHandleX = resultX;
      resultHandleY = resultY;
      resultHandleZ = resultZ;
    }

    public void FillComponent(UserStudyGeometry geometry, Component component, ulong indexOffset, float[] values) {
      // Writes into the chosen component only; any other Component value writes nothing.
      switch (component) {
        case Component.X:
          Fill(resultHandleX, geometry, indexOffset, values);
          break;
        case Component.Y:
          Fill(resultHandleY, geometry, indexOffset, values);
          break;
        case Component.Z:
          Fill(resultHandleZ, geometry, indexOffset, values);
          break;
        default:
          break;
      }
      GC.KeepAlive(this);
    }

    public void FillComponent(Component component, ulong indexOffset, float[] values) {
      switch (component) {
        case Component.X:
          Fill(resultHandleX, indexOffset, values);
          break;
        case Component.Y:
          Fill(resultHandleY, indexOffset, values);
          break;
        case Component.Z:
          Fill(resultHandleZ, indexOffset, values);
          break;
        default:
          break;
      }
      GC.KeepAlive(this);
    }

    public void Fill(ulong indexOffset, float[] valuesX, float[] valuesY, float[] valuesZ) {
      Fill(resultHandleX, indexOffset, valuesX);
      Fill(resultHandleY, indexOffset, valuesY);
      Fill(resultHandleZ, indexOffset, valuesZ);

      // The length comes from valuesX, so valuesY and valuesZ need at least as many items. Each
      // entry is sqrt(x²+y²+z²), computed in double and narrowed to float; (3, 4, 0) gives 5. The
      // resulting array goes to the two-argument Fill.
      float[] valuesModule = new float[valuesX.Length];
      for (int i = 0; i < valuesModule.Length; i++)
      {
        double x = valuesX[i];
        double y = valuesY[i];
        double z = valuesZ[i];
        float value = (float)System.Math.Sqrt(y * y + x * x + z * z);
        valuesModule[i] = value;
      }
      Fill(indexOffset, valuesModule);
    }

    public void Fill(UserStudyGeometry geometry, ulong indexOffset, float[] valuesX, float[] valuesY, float[] valuesZ) {
      Fill(resultHandleX, geometry, indexOffset, valuesX);
      Fill(resultHandleY, geometry, indexOffset, valuesY);
      Fill(resultHandleZ, geometry, indexOffset, valuesZ);

      // Same length computation as the overload above, but written together with the geometry.
      float[] valuesModule = new float[valuesX.Length];
      for (int i = 0; i < valuesModule.Length; i++)
      {
        double x = valuesX[i];
        double y = valuesY[i];
        double z = valuesZ[i];
        float value = (float)System.Math.Sqrt(y * y + x * x + z * z);
        valuesModule[i] = value;
      }
      Fill(geometry, indexOffset, valuesModule);
    }

    /// <summary>
    /// Wraps the component handle in a new UserStudyResult on each call; a value outside X, Y and Z
    /// returns null.
    /// </summary>
    public UserStudyResult GetResult(Component component) {
  	switch (component) {
      case Component.X:
        return new UserStudyResult(resultHandleX);
      case Component.Y:
        return new UserStudyResult(resultHandleY);
      case Component.Z:
        return new UserStudyResult(resultHandleZ);
      default:
        break;
    }
    return null;
    }

    public enum Component
    {
      X,
      Y,
      Z
    }
  }


  public class UserStudyCreater {
    /// <summary>
    /// Zero until Begin stores the handle obtained from the document. The create methods pass it on
    /// unchanged, so they need Begin to have run.
    /// </summary>
    private IntPtr m_handle;
    public UserStudyCreater() {
      m_handle = IntPtr.Zero;
    GC.KeepAlive(this);
  }
    public unsafe void Begin(Document document) {
      m_handle = (IntPtr)Module1.opm((CGarbezo32Doc*)(void*)(IntPtr)document.Handle);
    GC.KeepAlive(this);
  }

    public unsafe UserStudyGeometry CreateImageData(Geometry.BasePoint3D wholeExtentMin,
                                            Geometry.BasePoint3D wholeExtentMax,
                                            Geometry.BasePoint3D origin, Geometry.BasePoint3D spacing) {
      // Extents are cast to int, which truncates toward zero (2.9 becomes 2, -2.9 becomes -2).
      // Origin and spacing are narrowed to float.
      UserStudyGeometry result = new UserStudyGeometry(
        (IntPtr)Module1.opu((ad.UserStudyData*)(void*)m_handle,
                     (int)wholeExtentMin.X, (int)wholeExtentMin.Y, (int)wholeExtentMin.Z,
                     (int)wholeExtentMax.X, (int)wholeExtentMax.Y, (int)wholeExtentMax.Z,
                     (float)origin.X, (float)origin.Y, (float)origin.Z,
                     (float)spacing.X, (float)spacing.Y, (float)spacing.Z));
      GC.KeepAlive(this);
    return result;
    }

    public unsafe UnstructuredGrid CreateUnstructuredGrid(ulong pointCount, ulong cellCount) {
      // Point and cell counts go to Module1.opt unchanged, and the returned handle is wrapped in
      // an UnstructuredGrid.
      UnstructuredGrid result = new UnstructuredGrid((IntPtr)Module1.opt((ad.UserStudyData*)(void*)m_handle, pointCount,
                                                                   cellCount));
      GC.KeepAlive(this);
    return result;
    }
  }

  public class ResultDataIndexes {
    /// <summary>
    /// UInt32.MaxValue marks an index as not set.
    /// </summary>
    private uint firstVertexIndex = UInt32.MaxValue;
    private uint lastVertexIndex = UInt32.MaxValue;
    private uint firstCellIndex = UInt32.MaxValue;
    private uint lastCellIndex = UInt32.MaxValue;

    public ResultDataIndexes() {
    }

    public uint FirstVertexIndex {
      get { return firstVertexIndex; }
      set { firstVertexIndex = value; }
    }

    public uint LastVertexIndex {
      get { return lastVertexIndex; }
      set { lastVertexIndex = value; }
    }

    public uint FirstCellIndex {
      get { return firstCellIndex; }
      set { firstCellIndex = value; }
    }

    public uint LastCellIndex {
      get { return lastCellIndex; }
      set { lastCellIndex = value; }
    }

    public bool Valid {
      // Only the first vertex index decides validity; the other three can still be unset.
      get { return (firstVertexIndex != UInt32.MaxValue); }
    }
  }

  public partial class UserStudyEditor {
    private IntPtr m_handle;
    private IntPtr m_taskHandle;

    public UserStudyEditor() {
      m_handle = IntPtr.Zero;
    GC.KeepAlive(this);
  }

    public void End() {
  }

    public bool SetUnit(StudyResult result, Unit unit) {
      // Uses true for convertValues.
      return SetUnit(result, unit, true);
    }

    public unsafe bool SetUnit(StudyResult result, Unit unit, bool convertValues) {
      // Forwards the editor handle, the result's HandleForGet and the unit's native object. The
      // returned flag is whatever Module1.SetUserStudyResultUnit reports.
      bool ret = Module1.SetUserStudyResultUnit((void*)m_handle, (CTF3DExternalEntity*)(void*)result.HandleForGet, (tftypes.Unit*)unit.GetNativeObj(), convertValues);
      GC.KeepAlive(this);
      return ret;
    }
  }

}
