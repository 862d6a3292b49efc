/*
 * Surface that asks Parasolid for its B-spline description in plain, splinewise or piecewise form
 * through virtual accessors. Each allocates a fixed-size native buffer, fills it from m_Surface
 * and hands it to a wrapper, or on failure frees it and reports the error.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System;
using SelroLia.CAD.Geom;
using System.Windows.Forms;
using SelroLia.Model.Model3D.Export.General;
using SelroLia.Model.Model3D.Export.General.STEP;
using SelroLia.Model.Model3D.Export.General.STEP.AP203;
using SelroLia.Model.Model3D.Importer.General;
using SelroLia.Model.Model3D;
using SelroLia;

namespace SelroLia.Model.Model3D.Geometry {
  public class SplineSurface : Surface, BaseSplineSurface {
    public virtual unsafe SurfaceSplineData Data {
      get {
        PK_BSURF_sf_s* bsurf_sf_sPtr = (PK_BSURF_sf_s*)Module1.@new(104UL);
        // On failure the buffer is freed with its allocation size, ErrorFromParasolid is called,
        // and null is returned if control comes back.
        if (Module1.P_F_THREAD(Module1.PK_BSURF_ask(this.m_Surface, bsurf_sf_sPtr))) {
          Module1.delete((void*)bsurf_sf_sPtr, 104UL);
          Geometry.ErrorFromParasolid();
          GC.KeepAlive((object)this);
          return (SurfaceSplineData)null;
        }
        return new SurfaceSplineData(bsurf_sf_sPtr);
      }
    }

    /// <summary>
    /// Same pattern with a larger record and PK_BSURF_ask_splinewise; the wrapper receives the
    /// buffer only on success.
    /// </summary>
    public virtual unsafe SurfaceSplinewiseData Splinewise {
      get {
        PK_BSURF_splinewise_sf_s* bsurfSplinewiseSfS = (PK_BSURF_splinewise_sf_s*)Module1.@new(208UL);
        if (Module1.P_F_THREAD(Module1.PK_BSURF_ask_splinewise(this.m_Surface, bsurfSplinewiseSfS))) {
          Module1.delete((void*)bsurfSplinewiseSfS, 208UL);
          Geometry.ErrorFromParasolid();
          GC.KeepAlive((object)this);
          return (SurfaceSplinewiseData)null;
        }
        return new SurfaceSplinewiseData(bsurfSplinewiseSfS);
      }
    }

    public virtual unsafe SurfacePiecewiseData Piecewise(PiecewiseRepresentation representation) {
      // The code starts at the Bezier value, so a representation outside the four cases is
      // requested as Bezier.
      int PK_piecewise_repr_c = 18500;
      switch (representation) {
        case PiecewiseRepresentation.Bezier:
          PK_piecewise_repr_c = 18500;
          break;
        case PiecewiseRepresentation.Polynomial:
          PK_piecewise_repr_c = 18501;
          break;
        case PiecewiseRepresentation.Hermite:
          PK_piecewise_repr_c = 18502;
          break;
        case PiecewiseRepresentation.Taylor:
          PK_piecewise_repr_c = 18503;
          break;
      }
      // The chosen code is passed to PK_BSURF_ask_piecewise with the surface handle and the
      // buffer.
      PK_BSURF_piecewise_sf_s* piecewiseSfSPtr = (PK_BSURF_piecewise_sf_s*)Module1.@new(40UL);
      if (Module1.P_F_THREAD(Module1.PK_BSURF_ask_piecewise(this.m_Surface, PK_piecewise_repr_c, piecewiseSfSPtr))) {
        Module1.delete((void*)piecewiseSfSPtr, 40UL);
        Geometry.ErrorFromParasolid();
        GC.KeepAlive((object)this);
        return (SurfacePiecewiseData)null;
      }
      return new SurfacePiecewiseData(piecewiseSfSPtr);
    }
  }
}
