using System;
using System.Linq;
using System.Runtime.ExceptionServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> from a set of sheet bodies joined together along their common edges (called boundary edges).
	/// </summary>
	public class SewGenerator : BodyGenerator
	{
		/// <summary>
		/// Sheet handles are sent in the order of this array.
		/// </summary>
		private Body[] m_pSheets;
		private double m_dGap;

		public SewGenerator(ProxyObject3D @object, Body[] sheets, double gap)
			: base(@object)
		{
			bool l_ = false;
			try
			{
				m_pSheets = sheets;
				m_dGap = gap;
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

		private void Actualize()
		{
			// Every sheet is actualized before its handle is read in Run.
			foreach (Body r in m_pSheets)
			{
				r.Actualize();
			}

			GC.KeepAlive(this);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			Actualize();
			// Handles are taken after Actualize; the array is pinned only for the length of the
			// native call.
			int[] sheets = m_pSheets.Select(sheet => sheet.BodyHandle).ToArray();
			int body;
			fixed (int* pSheets = sheets)
			{
				body = Module1.SewGenerator_Run(Manager, pSheets, sheets.Length, m_dGap);
			}
			return AddRunResult(body);
		}
	}
}
