/*
 * Holds one integer curve handle, m_Curve, where zero means no curve. Detach hands the handle out
 * and clears the field, so later disposal leaves that handle alone. ReleaseCurve passes a nonzero
 * handle to Module1.oyo and then zeroes it. Dispose(true) delegates to vpn, Dispose(false) calls
 * ReleaseCurve, and in both cases a finally block makes the base Geometry disposal run even when
 * that first step throws.
 */
using SelroLia.Model.Database;
using SelroLia.Model.Model2D;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using SelroLia.CAD.Geom;
using SelroLia.Model.Model3D.Analysis;
using SelroLia.Model.Model3D.Geometry.NurbsLibrary;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D.Geometry {
  public abstract partial class BaseCurve : Geometry, IDisposable {
    private Param m_pParam;
    internal int m_Curve;

    public int ParasolidCurve => this.m_Curve;

    private void ReleaseCurve() {
      int curve = this.m_Curve;
      if (curve == 0)
        return;
      Module1.oyo(curve);
      this.m_Curve = 0;
    }

    internal int Detach() {
      int parasolidCurve = this.ParasolidCurve;
      this.m_Curve = 0;
      return parasolidCurve;
    }

    /// <summary>
    /// With canCopy true and a nonzero handle, the field is replaced by what Module1.pah returns;
    /// otherwise the caller's handle is kept as given. If a step throws before flag is set, the
    /// finally block disposes the partly built object.
    /// </summary>
    internal BaseCurve(int curve, [MarshalAs(UnmanagedType.U1)] bool canCopy) {
      bool flag = false;
      try {
        this.m_Curve = curve;
        this.m_pParam = (Param)null;
        if (curve != 0 && canCopy)
          this.m_Curve = Module1.pah(curve);
        GC.KeepAlive((object)this);
        flag = true;
      } finally {
        if (!flag)
          this.Dispose(true);
      }
    }

    internal BaseCurve() {
      bool flag = false;
      try {
        this.m_Curve = 0;
        this.m_pParam = (Param)null;
        flag = true;
      } finally {
        if (!flag)
          this.Dispose(true);
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bUnmanaged) {
      if (bUnmanaged) {
        try {
          this.vpn();
        } finally {
          base.Dispose(true);
        }
      } else {
        try {
          this.ReleaseCurve();
        } finally {
          base.Dispose(false);
        }
      }
    }

    /// <summary>
    /// Pairs a native curve pointer with the error code returned beside it; both are fixed at
    /// construction.
    /// </summary>
    public class ConvertToRGKResult {
      private nint _curve;
      private int _errorCode;

      internal ConvertToRGKResult(nint curve, int errorCode) {
        this._curve = curve;
        this._errorCode = errorCode;
      }

      public nint RGKCurve => this._curve;

      public int ErrorCode => this._errorCode;
    }

    public class ConvertToSplineOptions {
      /// <summary>
      /// Defaults to 1E-05; the setter stores any value without a range check.
      /// </summary>
      internal double _tolerance = 1E-05;

      public double Tolerance {
        get => this._tolerance;
        set => this._tolerance = value;
      }
    }
  }
}
