/*
 * Reads a model surface's spun definition: after Check, PK_SPUN_ask fills a native buffer that is
 * passed to SpunData, or on failure the buffer is freed, the error reported through
 * ErrorFromParasolid and null returned.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System;
using SelroLia.CAD.Geom;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed class ModelSpunSurface : ModelSurface, BaseSpunSurface {
    public unsafe SpunData Data {
      get {
        Check();
        PK_SPUN_sf_s* pk_spun_sf_sPtr = (PK_SPUN_sf_s*)Module1.@new(56UL);
        if (Module1.P_F_THREAD(Module1.PK_SPUN_ask(this.m_Surface, pk_spun_sf_sPtr))) {
          Module1.delete((void*)pk_spun_sf_sPtr, 56UL);
          Geometry.ErrorFromParasolid();
          GC.KeepAlive((object)this);
          return (SpunData)null;
        }
        return new SpunData(pk_spun_sf_sPtr);
      }
    }
  }
}
