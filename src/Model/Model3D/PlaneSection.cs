/*
 * Creates a PLANE section that is shown in 3D. Its cutting plane is stored as parent geometry of
 * the section under one fixed code, and the getter and setter pass the same code so that both
 * address the same slot.
 */
using System;
using SelroLia.Model.Model2D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class PlaneSection : Section3D
	{
		public PlaneSection(Document Doc) : base(Doc)
		{
			unsafe
			{
				SectionSet->SetType(SecTypes.TSectionType.PLANE, true);
				GC.KeepAlive(this);
			}
			ShowOn3D = true;
		}

		internal PlaneSection(IntPtr Handle) : base (Handle)
		{
		}

		public ModelPlane Plane
		{
			get 
			{
				unsafe
				{
					IntPtr code = new IntPtr(9010);
					Geometry.Geometry geom = GetParentGeometry(code);
					GC.KeepAlive(this);
					return (ModelPlane)geom;
				}
			}
			set 
			{
				unsafe
				{
					IntPtr byItself = new IntPtr(1);
					IntPtr code = new IntPtr(9010);
					SetParentGeometry(code, value, byItself);
					GC.KeepAlive(this);
				}
			}
		}

	}//end PlaneSection
}
