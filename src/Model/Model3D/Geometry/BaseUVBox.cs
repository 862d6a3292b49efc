/*
 * Holds a rectangular parameter range of low and high u and v values. The values live in a native
 * block of four doubles that the constructor allocates and Dispose frees before the base cleanup
 * runs.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Базовый класс прямоугольной области параметров.
	/// </summary>
	public abstract class BaseUVBox : Geometry
	{
		/// <summary>
		/// Four doubles in the order lowu, lowv, highu, highv (32 bytes). Set to null once the
		/// block is freed.
		/// </summary>
		internal unsafe double* m_UVBox;

		internal unsafe BaseUVBox(double lowu, double lowv, double highu, double highv)
		{
			m_UVBox = (double*)Module1.@new(32UL);
			m_UVBox[0] = lowu;
			m_UVBox[1] = lowv;
			m_UVBox[2] = highu;
			m_UVBox[3] = highv;
		}

		public unsafe double LowU { get => m_UVBox[0]; }

		public unsafe double LowV { get => m_UVBox[1]; }

		public unsafe double HighU { get => m_UVBox[2]; }

		public unsafe double HighV { get => m_UVBox[3]; }

		/// <inheritdoc />
		protected override unsafe void Dispose(bool disposing)
		{
			// The finally makes base.Dispose run even if freeing the block throws. The null check
			// makes a second Dispose skip the delete.
			try
			{
				if (m_UVBox != null)
				{
					Module1.delete(m_UVBox, 32UL);
					m_UVBox = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
