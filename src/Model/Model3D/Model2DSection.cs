/*
 * Gives sections drawn in 2D their 2D base: the native section refers either to a workplane or to
 * a projection view. The Workplane setter clears the view before storing the workplane, and the
 * Projection setter does the reverse, so only the last one assigned is kept. Both getters wrap the
 * native pointer in a managed object through ModelObject.FromHandle.
 */
using System;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
	public abstract class Model2DSection : Section3D
	{
		public Model2DSection(Document Doc, Page page)
			: base(Doc)
		{
			Page = page;
		}
		public Model2DSection(Document Doc)
			: base(Doc)
		{
			unsafe
			{
				// Copies the document's current workplane number onto the new native section.
				SectionSet->SetWorkplaneNumber(((CGarbezo32Doc*)Doc.Handle.ToPointer())->GetActualWorkplaneNumber());
				GC.KeepAlive(this);
			}
		}

		internal Model2DSection(IntPtr Handle)
			: base(Handle)
		{
		}

		// если секция в 3D чертеже, то WorkPlane должен быть пустым
		public Workplane	Workplane
		{
			get
			{
				unsafe
				{
					IntPtr pHandle = new IntPtr(SectionGet->GetWorkplane());
					ModelObject pObject = ModelObject.FromHandle(pHandle);
					GC.KeepAlive(this);

					return (Workplane)pObject;
				}
			}
			set 
			{
				unsafe
				{
					SectionSet->SetView(null);
					SectionSet->SetWorkplane((global::Workplane*)value.HandleForGet.ToPointer());
					GC.KeepAlive(this);
				}
			}
		}
		// если секция в 3D чертеже, то только здесь хранится ссылка на вид
		public Projection	Projection
		{
			get
			{
				unsafe
				{
					IntPtr pHandle = new IntPtr(SectionGet->GetView());
					ModelObject pObject = ModelObject.FromHandle(pHandle);
					GC.KeepAlive(this);
					
					return (Projection)pObject;
				}
			}
			set
			{
				unsafe
				{
					SectionSet->SetWorkplane(null);
					SectionSet->SetView((CViewData*)value.HandleForGet.ToPointer());
					GC.KeepAlive(this);
				}
			}
		}


	}//end Model2DSection
}
