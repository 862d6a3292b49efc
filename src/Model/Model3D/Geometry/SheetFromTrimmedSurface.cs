using System.Linq;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> from an untrimmed <see cref="BaseSurface"/> where the region to be used as the trimming geometry is supplied by a set of wire bodies.
	/// </summary>
	public class SheetFromTrimmedSurface : BodyGenerator
	{
		private BaseSurface m_pSurface;
		private Lump[] m_pLumps;

		public class Lump
		{
			internal Loop[] m_pLoops;

			internal uint m_nId;

			public Lump
			(
			Loop[] loops,
			uint id
			)
			{
				m_pLoops = loops;
				m_nId = id;
			}

			public class Loop
			{
				internal BaseBody m_pWire;

				internal uint m_nId;

				public Loop
				(
				BaseBody wire,
				uint id
				)
				{
					m_pWire = wire;
					m_nId = id;
				}
			}
		}



		/// <summary>
		/// Initializes the generator with the <paramref name="surface"/> to be trimmed and the <paramref name="lumps"/> that trim it.
		/// </summary>
		public SheetFromTrimmedSurface(ProxyObject3D @object, BaseSurface surface, Lump[] lumps)
			: base(@object)
		{
			// If construction does not complete, the base is disposed in finally.
			bool l_ = false;
			try
			{
				m_pSurface = surface;
				m_pLumps = lumps;
				l_ = true;
			}
			finally
			{
				if (l_ == false)
				{
					base.Dispose(true);
				}
			}
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			// All loops of all lumps are flattened into one array, lump by lump and loop by loop.
			int[] wires = m_pLumps.SelectMany(lump => lump.m_pLoops).Select(loop => loop.m_pWire.BodyHandle).ToArray();
			int body;
			// Pinned for the native call.
			fixed (int* pWires = wires)
			{
				body = Module1.SheetFromTrimmedSurface_Run(Manager, m_pSurface.ParasolidSurface, pWires, wires.Length);
			}
			return AddRunResult(body);
		}
	}
}
