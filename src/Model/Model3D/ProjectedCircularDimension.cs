/*
 * Wraps a native circular dimension of the kind CircularDimension3D.CreateProjected returns.
 * SetOffsets passes a caller-supplied fix Node through to CircularDimensionBase. The radial and
 * diametral type setters pass false where the 3D class passes true.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
  public class ProjectedCircularDimension : CircularDimensionBase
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

    public override DimensionType SubType => DimensionType.ProjectedCircularDimMeasure;
    #endregion

    #region Construct

    internal ProjectedCircularDimension(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) :
      base(Handle, fAddToContainer)
    {
    }

    internal ProjectedCircularDimension(IntPtr Handle) :
      base(Handle)
    {
    }


    #endregion

    #region Methods

    public void SetOffsets(Node fixNode, double angle, double offset)
    {
      base.SetOffsets(fixNode, angle, offset);
    }

    public void SetRadialDimensionType(RadialDimensionType type)
    {
      // The second argument is false here, whereas the same call in CircularDimension3D passes
      // true. The diametral setter below follows the same split.
      base.SetRadialDimensionType(type, false);
    }

    public void SetDiametralDimensionType(DiametralDimensionType type)
    {
      base.SetDiametralDimensionType(type, false);
    }

    #endregion
  }
}
