// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: SelroLia.Model.Internal, the host's memory and Parasolid helpers.
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Internal
{
	internal static unsafe class Memory
	{
		internal static void* New(uint size)
		{
			IntPtr block = Marshal.AllocHGlobal((int)size);
			byte* p = (byte*)block.ToPointer();
			for (uint i = 0; i < size; i++)
				p[i] = 0;
			return p;
		}

		internal static void Delete(void* block, uint size)
		{
			if (block != null)
				Marshal.FreeHGlobal(new IntPtr(block));
		}
	}

	internal static unsafe class Parasolid
	{
		internal static bool P_F_THREAD(int error)
		{
			return error != 0;
		}

		/// <summary>
		/// This stub returns 0 and leaves data unset, unlike Parasolid, which fills it.
		/// </summary>
		internal static int PK_BCURVE_ask(int curve, PK_BCURVE_sf_s* data)
		{
			return 0;
		}

		internal static int PK_BCURVE_ask_splinewise(int curve, PK_BCURVE_splinewise_sf_s* data)
		{
			return 0;
		}

		internal static int PK_BCURVE_ask_piecewise(int curve, int representation, PK_BCURVE_piecewise_sf_s* data)
		{
			return 0;
		}
	}
}
