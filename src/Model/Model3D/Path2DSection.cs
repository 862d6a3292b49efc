/*
 * Creates a PATH_2D section, whose cut follows a 2D path of movement, and exposes that path
 * read-only: Path2D fetches the native path reference on each access and wraps it as a
 * Construction.
 */
using System;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
	public class Path2DSection : Model2DSection
	{
		public Path2DSection(Document Doc, Page page) : base(Doc, page)
		{
			unsafe
			{
				SectionSet->SetType(SecTypes.TSectionType.PATH_2D, true);
				GC.KeepAlive(this);
			}
		}

		public Path2DSection(Document Doc) : base(Doc)
		{
			unsafe
			{
				SectionSet->SetType(SecTypes.TSectionType.PATH_2D, true);
				GC.KeepAlive(this);
			}
		}
		

		internal Path2DSection(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary> Путь движения </summary>
		public Construction Path2D
		{
			get
			{
				unsafe
				{
					IntPtr pHandle = new IntPtr(SectionGet->GetPath2DRef());
					ModelObject pObject = ModelObject.FromHandle(pHandle);
					GC.KeepAlive(this);

					return (Construction)pObject;
				}
			}
		}

	}//end Path2DSection
}
