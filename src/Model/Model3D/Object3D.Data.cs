/*
 * Creates a reference to a 3D object through a native call. The reference may be placed in another
 * document. The partial also declares the fields of the nested GeomReference.
 */
using System;
using Geom = SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class Object3D
	{
		/// <summary>
		/// Создание ссылки на оригинальный объект с заданными параметрами.
		/// </summary>
		/// <param name="options">Параметры создания ссылки</param>
		/// <returns>Ссылка объекта</returns>
		public unsafe Object3D CreateReference(CreateReferenceOptions options)
		{
			// A null options object and options with a null TargetDocument are handled the same
			// way. Both pass a null document pointer to the native call.
			Document targetDocument = options != null ? options.TargetDocument : null;
			CGarbezo32Doc* pDocument = targetDocument != null ? (CGarbezo32Doc*)targetDocument.Handle : null;

			SelScnObj* pReference = Module1.CreateScnObjReference((SelScnObj*)HandleForGet.ToPointer(), pDocument);

			GC.KeepAlive(this);

			// The native pointer is wrapped as a model object. The result is null when that
			// wrapper is not an Object3D.
			return ModelObject.FromHandle(new IntPtr(pReference)) as Object3D;
		}

		public partial class GeomReference
		{
			private Geom.Geometry m_pGeometry;
			private bool m_bIsTopol;
		}
	}
}
