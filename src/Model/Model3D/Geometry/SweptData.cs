/*
 * Keeps a native swept-surface record that carries a curve handle. The record is filled either by
 * Parasolid, with its handle replaced by the result of Module1.pio, or from a BaseCurve and a
 * direction. Reading Curve wraps the stored handle in a new Curve. Writing it clears the current
 * handle, then stores the handle from Module1.pio both in the record and in the passed curve's
 * m_Curve, so the two share it. Dispose(true) and Dispose(false) release the curve differently,
 * then free the record and null the pointer.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System;
using SelroLia.CAD.Geom;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class SweptData : IDisposable {
    internal unsafe PK_SWEPT_sf_s* m_pData;

    internal unsafe SweptData(PK_SWEPT_sf_s* swept_sf) {
      this.m_pData = swept_sf;
      this.m_pData->curve = Module1.pio(swept_sf->curve);
      GC.KeepAlive((object)this);
    }

    public unsafe SweptData(BaseCurve curve, Direction direction) {
      this.m_pData = (PK_SWEPT_sf_s*)Module1.@new(32UL);
      PK_SWEPT_sf_s* pData1 = this.m_pData;
      // Zeroed before the Curve setter runs, so the setter's check for a handle to release finds
      // none.
      pData1->curve = 0;
      this.Curve = curve;
      this.Direction = direction;
    }

    public unsafe BaseCurve Curve {
      get {
        int curve = this.m_pData->curve;
        if (curve == 0)
          return (BaseCurve)null;
        Curve model = SelroLia.Model.Model3D.Geometry.Curve.Create(curve, true);
        GC.KeepAlive((object)this);
        return (BaseCurve)model;
      }
      set {
        if (this.m_pData->curve != 0)
          Module1.oyy((int*)this.m_pData);
        this.m_pData->curve = 0;
        // A null value throws NullReferenceException at this read, after the previous curve has
        // been cleared.
        int curve = value.m_Curve;
        // A zero handle leaves the record without a curve, and the passed curve is left unchanged.
        if (curve == 0)
          return;
        int num = Module1.pio(curve);
        value.m_Curve = num;
        this.m_pData->curve = num;
        GC.KeepAlive((object)this);
      }
    }

    private unsafe void DestroyData() {
      PK_SWEPT_sf_s* pData = this.m_pData;
      if (pData == null)
        return;
      Module1.oyy((int*)this.m_pData);
      Module1.delete((void*)this.m_pData, 32UL);
      this.m_pData = (PK_SWEPT_sf_s*)null;
    }

    private unsafe void FinalizeData() {
      PK_SWEPT_sf_s* pData = this.m_pData;
      if (pData == null)
        return;
      Module1.oyo(pData->curve);
      Module1.delete((void*)this.m_pData, 32UL);
      this.m_pData = (PK_SWEPT_sf_s*)null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool bUnmanaged) {
      if (bUnmanaged) {
        this.DestroyData();
      } else {
        this.FinalizeData();
      }
    }

    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize((object)this);
      GC.KeepAlive((object)this);
    }
  }
}
