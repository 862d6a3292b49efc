/*
 * Affine transformation geometry that holds a native matrix pointer. Dispose passes the pointer to
 * Module1.pai once and sets it to null, and always runs the base Dispose afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Аффинное преобразование</summary>
	public class AffineTransformation : Geometry
	{
		private unsafe double* m_pMap;

		internal unsafe AffineTransformation(double* map)
		{
			m_pMap = map;
		}

		/// <summary>Матрица преобразования</summary>
		internal unsafe double* Map
		{
			get { return m_pMap; }
		}

		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				if (m_pMap != null)
				{
					Module1.pai(m_pMap);
					// Setting it to null keeps a second Dispose from passing the pointer again.
					m_pMap = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
