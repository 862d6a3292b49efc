/*
 * Wraps a native text-projection profile linked to four parents: a WorkSurface, a 2D Text, a
 * Node3D target and a 2D Node. Each property reads and writes its own parent slot through
 * GetParent and SetParent. Every getter casts with as, so an empty link, or one holding another
 * type, reads back as null.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public class TextProfile : Profile
	{
		public unsafe TextProfile(Document Doc)
			: base(Doc)
		{
			// Only this constructor creates a new native profile; the handle-based one just wraps
			// the given handle.
			ObjectCreateTextProjection(ProfileSet, ENUM_PROFILE.PROFILE_TEXT_PROJECTION, false);
			GC.KeepAlive(this);
		}
		internal TextProfile(IntPtr Handle)
			: base(Handle)
		{
		}
		/// <summary>
		/// ѕоверхность обработки
		/// </summary>
		public WorkSurface WorkSurface
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5721);
				var pResult = GetParent(iPargnum);
				GC.KeepAlive(this);
				return pResult as WorkSurface;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5721);
				SetParent(iPargnum, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// 2d- текст обработки
		/// </summary>
		public SelroLia.Model.Model2D.Text Text
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5719);
				var pResult = GetParent(iPargnum);
				GC.KeepAlive(this);
				return pResult as SelroLia.Model.Model2D.Text;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5719);
				SetParent(iPargnum, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// “очка прив€зки 3d-текста обработки
		/// </summary>
		public Node3D Target
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5723);
				var pResult = GetParent(iPargnum);
				GC.KeepAlive(this);
				return pResult as Node3D;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5723);
				SetParent(iPargnum, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// 2d-Ќачало 2d-текста обработки
		/// </summary>
		public SelroLia.Model.Model2D.Node OnText
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5722);
				var pResult = GetParent(iPargnum);
				GC.KeepAlive(this);
				return pResult as SelroLia.Model.Model2D.Node;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5722);
				SetParent(iPargnum, value);
				GC.KeepAlive(this);
			}
		}
	}
}
