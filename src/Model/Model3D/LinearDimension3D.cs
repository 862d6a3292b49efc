/*
 * Wraps a native linear dimension object in a 3D model. The inherited handles are exposed as
 * DIMENSION pointers, and the IsExternal flag and CreateProjected work through them. The offset
 * and leader setters hide the base overloads' Node parameters by always passing null.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
  public class LinearDimension3D : LinearDimensionBase
  {

    #region Properties

    /// <summary>
    /// Hides the base accessor. KeepAlive keeps the wrapper reachable until the handle has been
    /// read, and repSet3D below repeats this with HandleForSet.
    /// </summary>
    internal new unsafe DIMENSION* repGet3D
    {
      get
      {
        void* handle = (void*)(IntPtr)this.HandleForGet;
        GC.KeepAlive(this);
        return (DIMENSION*)handle;
      }
    }

    internal new unsafe DIMENSION* repSet3D
    {
      get
      {
        void* handle = (void*)(IntPtr)this.HandleForSet;
        GC.KeepAlive(this);
        return (DIMENSION*)handle;
      }
    }

    public override DimensionType SubType => DimensionType.LinearDimMeasure;
    #endregion

    #region Construct

    internal LinearDimension3D(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) :
      base(Handle, fAddToContainer)
    {
    }

    internal LinearDimension3D(IntPtr Handle) :
      base(Handle)
    {
    }


    #endregion

    #region Methods

    /// <summary>
    /// All three fix nodes are null, so the call only carries the three offsets to
    /// LinearDimensionBase.
    /// </summary>
    public void SetOffsets(double Offset1, double Offset2, double Offset3)
    {
      base.SetOffsets((Node)null, Offset1, (Node)null, Offset2, (Node)null, Offset3);
    }


    public void SetLeaderNote(double Offset1, double dX, double dY)
    {
      base.SetLeaderNote((Node)null, Offset1, (Node)null, dX, dY);
    }

    public unsafe ProjectedLinearDimension CreateProjected(Projection projection)
    {
      Document document = base.Document;

      DIMENSION* dIMENSION = this.repGet3D;

      // The new native dimension comes from CreateProjectionOfDimension and is wrapped with the
      // one-argument constructor. A null projection fails with NullReferenceException on repGet.
      ProjectedLinearDimension projectedLinearDimension = new ProjectedLinearDimension(
        (IntPtr)Module1.CreateProjectionOfDimension((SelectableObject*)projection.repGet, dIMENSION));
      GC.KeepAlive(this);
      return projectedLinearDimension;
    }

    #endregion

    #region Fields

    public unsafe bool IsExternal
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Tests DIMF_EXTERN_AXISMODE through the read pointer, while the setter writes the same
        // flag through repSet3D.
        bool result = Module1.pso(this.repGet3D, DimFlag.DIMF_EXTERN_AXISMODE);
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.psn(this.repSet3D, DimFlag.DIMF_EXTERN_AXISMODE, value);
        GC.KeepAlive(this);
      }
    }
    #endregion

  }
}
