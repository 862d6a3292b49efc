/*
 * Wraps a native angular dimension of the kind AngularDimension3D.CreateProjected returns. Unlike
 * the 3D class, its SetOffsets and SetLeaderNote take the fix Node arguments and forward them to
 * AngularDimensionBase unchanged. SubType reports ProjectedAngularDimMeasure.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
  public class ProjectedAngularDimension : AngularDimensionBase
  {

    #region Properties

    internal new unsafe DIMENSION* repGet3D
    {
      get
      {
        // Reading the handle before KeepAlive keeps the wrapper alive for the whole read. repSet3D
        // follows the same pattern with HandleForSet.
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

    public override DimensionType SubType => DimensionType.ProjectedAngularDimMeasure;
    #endregion

    #region Construct

    internal ProjectedAngularDimension(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) :
      base(Handle, fAddToContainer)
    {
    }

    internal ProjectedAngularDimension(IntPtr Handle) :
      base(Handle)
    {
    }


    #endregion

    #region Methods

    public void SetOffsets(Node fixNode1, double offset1, Node fixNode2, double offset2, Node fixNode3, double offset3)
    {
      base.SetOffsets(fixNode1, offset1, fixNode2, offset2, fixNode3, offset3);
    }


    public void SetLeaderNote(Node fixNode1, double offset1, Node fixLeaderNode, double dX, double dY)
    {
      base.SetLeaderNote(fixNode1, offset1, fixLeaderNode, dX, dY);
    }

    #endregion

  }
}
