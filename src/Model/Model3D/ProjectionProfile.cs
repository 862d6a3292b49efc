/*
 * Wraps a native projection profile whose inputs are a contour, a surface, two points and a
 * direction. Each input is stored as a parent link under a fixed number shared by its getter and
 * setter. The geometric inputs go through the parent-geometry calls, and only the surface may
 * instead be a topological face link.
 */
using System;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class ProjectionProfile : Profile
	{
		public unsafe ProjectionProfile(Document Doc)
			: base(Doc)
		{
			ObjectCreateTextProjection(ProfileSet, ENUM_PROFILE.PROFILE_PROJ, false);
			GC.KeepAlive(this);
		}
		internal ProjectionProfile(IntPtr Handle)
			: base(Handle)
		{
		}
		/// <summary>
		/// —проецируемый контур
		/// </summary>
		public ModelContour ProjectedContour
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5713);
				var pResult = GetParentGeometry(iPargnum);
				GC.KeepAlive(this);
				return pResult as ModelContour;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5713);
                SetParentGeometry(iPargnum, value, new IntPtr(1));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// ѕоверхность проецировани€
		/// </summary>
		public Geometry.Geometry ProjectionSurface
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5711);
				// Tries the geometric surface link first and falls back to the topological link
				// only when that is empty. The result may therefore be either kind, or null if
				// both links are empty.
				Geometry.Geometry pResult = GetParentGeometry(iPargnum);
				if (pResult != null)
				{
					GC.KeepAlive(this);
					return pResult;
				}

				iPargnum = new IntPtr(5712);
				ModelTopol pResult1 = GetParentTopol(iPargnum);
				GC.KeepAlive(this);
				return pResult1;
			}
			set
			{
				IntPtr iPargnum1 = new IntPtr(5711);
				// Both links are cleared before assigning, so at most one is set after a write and
				// the getter's fallback can't return a stale face.
				ClearParentGeometry(iPargnum1);
				IntPtr iPargnum2 = new IntPtr(5712);
				ClearParent(iPargnum2);
				// A ModelFace is stored by its TopolReference in the topological slot. Any other
				// value, null included, goes to the geometric slot.
				if (value as ModelFace != null)
				{
					iPargnum2 = new IntPtr(5712);
					TopolReference reference = (value as ModelFace).Reference;
					SetParent(iPargnum2, reference, new IntPtr(1));
				}
				else
				{
                    SetParentGeometry(new IntPtr(5711), value, new IntPtr(1));
				}
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// ёздова€ точка
		/// </summary>
		public ModelPoint3D FirstPoint
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5715);
				var pResult = GetParentGeometry(iPargnum);
				GC.KeepAlive(this);
				return pResult as ModelPoint3D;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5715);
                SetParentGeometry(iPargnum, value, new IntPtr(1));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// ¬торда€ точка
		/// </summary>
		public ModelPoint3D SecondPoint
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5716);
				var pResult = GetParentGeometry(iPargnum);
				GC.KeepAlive(this);
				return pResult as ModelPoint3D;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5716);
				SetParentGeometry(iPargnum, value, new IntPtr(1));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Ќаправление проецировани€
		/// </summary>
		public ModelDirection ProjectionDirection
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5714);
				var pResult = GetParentGeometry(iPargnum);
				GC.KeepAlive(this);
				return pResult as ModelDirection;
			}
			set
			{
				// A null direction clears the link with ClearParentGeometry instead of being
				// passed to SetParentGeometry.
				if (value == null)
				{
					IntPtr iPargnum1 = new IntPtr(5714);
					ClearParentGeometry(iPargnum1);
				}
				else
				{
					IntPtr iPargnum = new IntPtr(5714);
					SetParentGeometry(iPargnum, value, new IntPtr(1));
				}
				GC.KeepAlive(this);
			}
		}
	}
}
