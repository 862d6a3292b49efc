/*
 * Wraps a native circular dimension object in a 3D model. Native access goes through the DIMENSION
 * pointers from repGet3D and repSet3D. The public setters forward to CircularDimensionBase with a
 * null Node and a fixed true flag. CreateProjected asks Module1 for a projected copy on a given
 * projection and wraps it as a ProjectedCircularDimension.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
  public class CircularDimension3D : CircularDimensionBase
  {

    #region Properties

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

    public override DimensionType SubType => DimensionType.CircularDimMeasure;
    #endregion

    #region Construct

    internal CircularDimension3D(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) :
      base(Handle, fAddToContainer)
    {
    }

    internal CircularDimension3D(IntPtr Handle) :
      base(Handle)
    {
    }


    #endregion

    #region Methods

    public void SetOffsets(double angle, double offset)
    {
      // The fix node is always null here, so only the angle and offset reach the base method.
      base.SetOffsets((Node)null, angle, offset);
    }

    public void SetRadialDimensionType(RadialDimensionType type)
    {
      // Passes true as the base method's second argument. ProjectedCircularDimension makes the
      // same call with false, and SetDiametralDimensionType below follows the same split.
      base.SetRadialDimensionType(type, true);
    }

    public void SetDiametralDimensionType(DiametralDimensionType type)
    {
      base.SetDiametralDimensionType(type, true);
    }

    public unsafe ProjectedCircularDimension CreateProjected(Projection projection)
    {
      Document document = base.Document;

      DIMENSION* dIMENSION = this.repGet3D;

      ProjectedCircularDimension projectedCircularDimension = new ProjectedCircularDimension(
        (IntPtr)Module1.CreateProjectionOfDimension((SelectableObject*)projection.repGet, dIMENSION));
      GC.KeepAlive(this);
      return projectedCircularDimension;
    }

    #endregion

    #region Fields
    /// <summary>
    /// The getter tests the DIMF_EXTERN_AXISMODE flag through the read pointer. The setter writes
    /// that flag through the write pointer.
    /// </summary>
    public unsafe bool IsExternal
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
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
