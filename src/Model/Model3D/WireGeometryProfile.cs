/*
 * Wraps a native wire-geometry profile that links to a Path3D parent and exposes its edges as an
 * EdgesArray.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public partial class WireGeometryProfile : Profile
	{
		public unsafe WireGeometryProfile(Document Doc)
			: base(Doc)
		{
			m_pEdges = null;
			ObjectCreateTextProjection(ProfileSet, ENUM_PROFILE.PROFILE_WIRE_GEOMETRY, false);
			GC.KeepAlive(this);
		}
		internal WireGeometryProfile(IntPtr Handle)
			: base(Handle)
		{
			m_pEdges = null;
		}
		/// <summary>
		/// ѕуть движени€ электрода-проволоки
		/// </summary>
		public Path3D Path
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5761);
				var pResult = GetParent(iPargnum);
				GC.KeepAlive(this);
				return pResult as Path3D;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5761);
				SetParent(iPargnum, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// ”част ки обработки
		/// </summary>
		public EdgesArray Edges
		{
			get
			{
				// The EdgesArray is created once, bound to this profile and slot 5760, then
				// cached. Both constructors null the field, so each wrapper builds its own array
				// on first use.
				if (m_pEdges == null)
				{
					IntPtr iPargnum = new IntPtr(5760);
					m_pEdges = new EdgesArray(this, iPargnum);
				}
				GC.KeepAlive(this);
				return m_pEdges;
			}
		}
	}
}
