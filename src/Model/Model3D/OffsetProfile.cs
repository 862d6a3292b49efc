/*
 * Wraps a native offset profile whose inputs are a source contour, an offset point and an offset
 * value. The two geometric inputs are parent-geometry links, and the offset is a numeric
 * parameter. Each input is addressed by its own fixed number, and the getter and setter share that
 * number.
 */
using System;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class OffsetProfile : Profile
	{
		/// <summary>
		///  онструктор.
		/// </summary>
		/// <param name="Doc">ƒокумент, которому принадлежит объект</param>
		public unsafe OffsetProfile(Document Doc)
			: base(Doc)
		{
			ObjectCreateTextProjection(ProfileSet, ENUM_PROFILE.PROFILE_OFFSET, false);
			GC.KeepAlive(this);
		}
		internal OffsetProfile(IntPtr Handle)
			: base(Handle)
		{
		}

		public ModelContour SourceContour
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5708);
				var pResult = GetParentGeometry(iPargnum);
				GC.KeepAlive(this);
				// Returns null if the linked geometry is missing or isn't a ModelContour.
				return pResult as ModelContour;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5708);
                SetParentGeometry(iPargnum, value, new IntPtr(1));
				GC.KeepAlive(this);
			}
		}

		public ModelPoint3D OffsetPoint
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5709);
				var pResult = GetParentGeometry(iPargnum);
				GC.KeepAlive(this);
				return pResult as ModelPoint3D;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5709);
				SetParentGeometry(iPargnum, value, new IntPtr(1));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// ¬еличина смещени€
		/// </summary>
		public Parameter Offset
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5710);
				// Offset is a Parameter rather than a geometry link, so it goes through
				// GetParameter and SetParameter instead of the parent-geometry calls.
				Parameter pResult = GetParameter(iPargnum, 0d);
				GC.KeepAlive(this);
				return pResult;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5710);
				SetParameter(iPargnum, value);
				GC.KeepAlive(this);
			}
		}
	}
}
