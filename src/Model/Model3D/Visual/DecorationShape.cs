/*
 * Wraps a native 3D decoration handle and exposes its color, line width, pattern use and pattern
 * index as properties that forward to VisualAdapter calls on that handle. Each accessor calls
 * GC.KeepAlive after its native call, so the wrapper stays reachable until the call returns.
 */
namespace SelroLia.Model.Model3D.Visual
{
	using System;
	using System.Drawing;
	using SelroLia.Drawing;
	using SelroLia.Model.Model3D;
	
	/// <summary>
	/// Визуальная информация на фигуре.
	/// </summary>
	public class DecorationShape : Decoration
	{
		internal DecorationShape(IntPtr handle, bool @lock) : base(handle, @lock) { }

		internal DecorationShape(IntPtr handle) : base(handle) { }
		
		#region Свойства
		
		public unsafe System.Drawing.Color Color
		{
			get
			{
				Color result;
				uint l;
				int v;
				v = VisualAdapter.GetColorNumber((CDecoration3D*) (IntPtr) m_handle);
				l = ColorTableAdapter.GetColor(VisualAdapter.GetColorTable(), (uint) v);
				// The low byte becomes red, the next green and the third blue, with alpha fixed at
				// 255; for example, l = 0x00FF8000 gives R=0, G=0x80, B=0xFF.
				result = System.Drawing.Color.FromArgb(255, (int) (byte) (l), (int) (byte) (l >> (int) 8), (int) (byte) (l >> (int) 16));
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				int v;
				// Only a color index is stored, so reading Color back can return the nearest
				// standard color rather than the value that was set.
				v = StandardColors.FindClosestIndex(value);
				VisualAdapter.SetColorNumber((CDecoration3D*) (IntPtr) m_handle, v);
				GC.KeepAlive(this);
			}
		}

		public unsafe float LineWidth
		{
			set
			{
				VisualAdapter.SetLineWidth((CDecoration3D*) (IntPtr) m_handle, (float) value);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool UsePattern
		{
			set
			{
				VisualAdapter.SetUsePattern((CDecoration3D*) (IntPtr) m_handle, value != false);
				GC.KeepAlive(this);
			}
		}

		public unsafe int Pattern
		{
			set
			{
				// The cast to ushort truncates the value: 65537 becomes 1, and -1 becomes 65535.
				VisualAdapter.SetPatternIndex((CDecoration3D*) (IntPtr) m_handle, (ushort) value);
				GC.KeepAlive(this);
			}
		}
		
		#endregion Свойства
		

		internal static DecorationShape NewFromHandle(IntPtr handle, bool @lock)
		{
			return new DecorationShape(handle, @lock);
		}
		
		#region Собственный интерфейс класса
		
		private protected unsafe CDecoration3D* Internal { get { CDecoration3D* result = (CDecoration3D*) (IntPtr) m_handle; GC.KeepAlive(this); return result; } }
		
		#endregion Собственный интерфейс класса
	}
}
