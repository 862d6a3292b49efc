using System;
using System.Linq;
using System.Runtime.ExceptionServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a lofted <see cref="Body"/> from a set of wire profiles.
	/// </summary>
	public class LoftGenerator : BodyGenerator
	{
		#region Внутренние данные
		/// <summary>
		/// Holds the native LoftGen8 instance; it is IntPtr.Zero if allocation returned null or
		/// after the generator has been closed.
		/// </summary>
		private IntPtr gener;

		unsafe private void CloseLoftGenerator()
		{
			LoftGen8* l_pLoftGenerator = (LoftGen8*)gener.ToPointer();
			if (l_pLoftGenerator != null)
			{
				Module1.LoftGen8_CloseLoftGenerator(l_pLoftGenerator);
				// The size passed here must match the 768 bytes passed to new in the constructor.
				Module1.delete(l_pLoftGenerator, 768UL);
				// Clearing the pointer makes a second close skip the native calls.
				gener = IntPtr.Zero;
			}
			// Keeps this object reachable until the native calls above have returned.
			GC.KeepAlive(this);
		}
		#endregion

		public unsafe LoftGenerator(ProxyObject3D @object)
			: base(@object)
		{
			bool l_ = false;
			try
			{
				// Allocates 768 bytes for the native generator and initialises it in place; a null
				// allocation leaves gener at IntPtr.Zero.
				LoftGen8* l_pLoftGenerator = (LoftGen8*)Module1.@new(768UL);
				gener = l_pLoftGenerator != null ? (IntPtr)Module1.LoftGen8_CreateLoftGenerator(l_pLoftGenerator) : IntPtr.Zero;
				l_ = true;
			}
			finally
			{
				// Reached only when the try block threw, so a failed construction still releases
				// what the base constructor set up.
				if (l_ == false)
				{
					base.Dispose(true);
				}
			}
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			// The native result is handed to AddRunResult, and its return value becomes the result
			// of Run.
			int body = Module1.LoftGen8_Run((LoftGen8*)gener.ToPointer());
			return AddRunResult(body);
		}

		/// <summary>
		/// Sets the <paramref name="num"/>-th profile <paramref name="prf"/> in the U direction and its orientation <paramref name="orient"/>.
		/// </summary>
		unsafe public void SetProfileU(BaseBody prf, int num, bool orient)
		{
			// A null profile is ignored without any native call.
			if (prf != null)
			{
				Module1.LoftGen8_set_profile_u((LoftGen8*)gener.ToPointer(), prf.BodyHandle, num, orient);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Sets the <paramref name="num"/>-th profile <paramref name="prf"/> in the V direction and its orientation <paramref name="orient"/>.
		/// </summary>
		unsafe public void SetProfileV(BaseBody prf, int num, bool orient)
		{
			if (prf != null)
			{
				Module1.LoftGen8_set_profile_v((LoftGen8*)gener.ToPointer(), prf.BodyHandle, num, orient);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Set the first body and its scale factor, to be lofted.
		/// </summary>
		unsafe public void SetFirstBody(BaseBody b, double sc)
		{
			if (b != null)
			{
				Module1.LoftGen8_set_first_body((LoftGen8*)gener.ToPointer(), b.BodyHandle, sc);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Set the last body and its scale factor, to be lofted.
		/// </summary>
		unsafe public void SetLastBody(BaseBody b, double sc)
		{
			if (b != null)
			{
				Module1.LoftGen8_set_last_body((LoftGen8*)gener.ToPointer(), b.BodyHandle, sc);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Set whether the lofted body is to be closed off.
		/// </summary>
		unsafe public void SetClose(bool cl)
		{
			Module1.LoftGen8_set_close((LoftGen8*)gener.ToPointer(), cl);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set the type of boundary condition to be applied to the lofted body along the start (<paramref name="isFirst"/> = true) or end (<paramref name="isFirst"/> = false)
		/// of the loft, together with the body <paramref name="sheet"/> that defines it.
		/// </summary>
		unsafe public void SetCondType(TFBoundCondType t, bool isFirst, BaseBody sheet)
		{
			// Free, and any value not listed below, map to the free condition.
			BOUND_COND_TYPE bound = BOUND_COND_TYPE.BOUND_COND_free;
			switch (t)
			{
				case TFBoundCondType.Direction:
					bound = BOUND_COND_TYPE.BOUND_COND_direction;
					break;
				case TFBoundCondType.TangentToFace:
					// TangentToFace is the only case defined by a body, so the sheet argument
					// matters here.
					bound = BOUND_COND_TYPE.BOUND_COND_defined_by_body;
					break;
				case TFBoundCondType.ZeroCurvature:
					bound = BOUND_COND_TYPE.BOUND_COND_zero_curvature;
					break;
				case TFBoundCondType.ClampedCurvature:
					bound = BOUND_COND_TYPE.BOUND_COND_clamped_curvature;
					break;
			}
			// A null sheet passes a default handle.
			Module1.LoftGen8_set_cond_type((LoftGen8*)gener.ToPointer(), bound, isFirst, sheet != null ? sheet.BodyHandle : default);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set whether or not the lofted result should be simplified.
		/// </summary>
		unsafe public void SetSimpl(bool toset)
		{
			// The native call takes an int flag: 1 for true, 0 for false.
			Module1.LoftGen8_set_simpl((LoftGen8*)gener.ToPointer(), toset ? 1 : 0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set path along which the profiles are to be lofted.
		/// </summary>
		unsafe public void SetPath(BaseBody p)
		{
			if (p != null)
			{
				Module1.LoftGen8_set_path((LoftGen8*)gener.ToPointer(), p.BodyHandle);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Set u parametric periodicity for a surface.
		/// </summary>
		unsafe public void SetFmodul(double m)
		{
			Module1.LoftGen8_set_fmodul((LoftGen8*)gener.ToPointer(), m);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set v parametric periodicity for a surface.
		/// </summary>
		unsafe public void SetSmodul(double m)
		{
			Module1.LoftGen8_set_smodul((LoftGen8*)gener.ToPointer(), m);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Synchronizes the vertex <paramref name="vert"/> of the <paramref name="nProfile"/>-th profile with the <paramref name="nSyncPoint"/>-th sync point on
		/// the path wire body.
		/// </summary>
		unsafe public void SetSyncVertex(BaseTopol vert, int nSyncPoint, int nProfile)
		{
			if (vert != null)
			{
				Module1.LoftGen8_set_sync_vertex((LoftGen8*)gener.ToPointer(), vert.GetNativeTopol(), nSyncPoint, nProfile);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Set the type of lofting to be performed to the input enumerated constant <paramref name="t"/>.
		/// </summary>
		unsafe public void SetType(LoftType t)
		{
			// Only Ruled selects ruled lofting; every other value, including Smooth, selects
			// smooth.
			Module1.LoftGen8_set_type(
				(LoftGen8*)gener.ToPointer(),
				(t == LoftType.Ruled)
				? LOFT_TYPE._LOFT_ruled
				: LOFT_TYPE._LOFT_smooth
				);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set the front and back offsets for the thicken.
		/// </summary>
		unsafe public void SetThicken(double FrontOffset, double BackOffset)
		{
			Module1.LoftGen8_set_thicken((LoftGen8*)gener.ToPointer(), FrontOffset, BackOffset);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set the tolerance to be applied to profiles.
		/// </summary>
		unsafe public void SetTolerance(double tolerance)
		{
			Module1.LoftGen8_set_tolerance((LoftGen8*)gener.ToPointer(), tolerance);
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The native generator is closed only on explicit disposal; base.Dispose still
					// runs if closing throws.
					this.CloseLoftGenerator();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// The finalizer path goes straight to the base and does not touch gener.
				base.Dispose(false);
				return;
			}
		}
	}
}
