using System;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий секущую деталь плоскость, описанную в 2D чертеже, и ее положение в трехмерном пространстве.
	/// На 2D чертеже секущая плоскость представлена линией разреза
	/// </summary>
	public class Section2DSection : Model2DSection
	{
		public Section2DSection(Document Doc, Page page)
			: base(Doc, page)
		{
			unsafe
			{
				SectionSet->SetType(SecTypes.TSectionType.SECT_2D, true);
				GC.KeepAlive(this);
			}
		}

		public Section2DSection(Document Doc)
			: base(Doc)
		{
			unsafe
			{
				SectionSet->SetType(SecTypes.TSectionType.SECT_2D, true);
				GC.KeepAlive(this);
			}
		}

		internal Section2DSection(IntPtr Handle)
			: base(Handle)
		{
		}

		/// <summary> Выносной элемент линии разреза </summary>
		public SectionViewSymbol Section2D
		{
			get
			{
				unsafe
				{
					IntPtr pHandle = new IntPtr(SectionGet->GetSectionLineRef());
					ModelObject pObject = ModelObject.FromHandle(pHandle);
					GC.KeepAlive(this);

					return (SectionViewSymbol)pObject;
				}
			}
			set
			{
				unsafe
				{
					// The line is bound to the context present at assignment time. Set Workplane
					// or Projection before Section2D. Reassigning them later does not rebind the
					// line.
					if (SectionGet->GetWorkplane() != null)
					{
						SectionSet->SetSectionLine((CTFSectionLine*)value.HandleForGet.ToPointer(), SectionGet->GetWorkplane());
					}
					else
					{
						// With no workplane the view is used. It is null if neither Workplane nor
						// Projection was assigned.
						CViewData* Proj = SectionGet->GetView();
						SectionSet->SetSectionLine((CTFSectionLine*)value.HandleForGet.ToPointer(), Proj);
					}
					GC.KeepAlive(this);
				}
			}
		}

	}//end Section2DSection
}
