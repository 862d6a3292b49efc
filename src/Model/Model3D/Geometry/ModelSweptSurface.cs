/*
 * Reads a model surface's swept definition: after Check, PK_SWEPT_ask fills a native buffer that
 * is passed to SweptData, or on failure the buffer is freed, the error reported through
 * ErrorFromParasolid and null returned.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System;
using SelroLia.CAD.Geom;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed class ModelSweptSurface : ModelSurface, BaseSweptSurface {
    public unsafe SweptData Data {
      get {
        Check();
        PK_SWEPT_sf_s* pk_swept_sf_sPtr = (PK_SWEPT_sf_s*)Module1.@new(32UL);
        if (Module1.P_F_THREAD(Module1.PK_SWEPT_ask(this.m_Surface, pk_swept_sf_sPtr))) {
          Module1.delete((void*)pk_swept_sf_sPtr, 32UL);
          Geometry.ErrorFromParasolid();
          GC.KeepAlive((object)this);
          return (SweptData)null;
        }
        return new SweptData(pk_swept_sf_sPtr);
      }
    }
  }
}
