/*
 * Both constructors create the surface on a document as ObjectType.SpatialWorkSurface and leave
 * m_pGeometry null. The page overload then sets Page, whose setter in WorkSurface calls
 * Module1.SetWorkSurfacePage.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public abstract partial class SpatialWorkSurface
	{
		private GeometryData m_pGeometry;

		private protected SpatialWorkSurface(Document Doc) : base(Doc, ObjectType.SpatialWorkSurface)
		{
			m_pGeometry = null;
		}

		private protected SpatialWorkSurface(Document Doc, Page page) : this(Doc)
		{
			Page = page;
		}

		/// <summary>
		/// ориентация поверхности
		/// </summary>
		public enum OrientationType
		{
			U_X,
			V_X
		}

		/// <summary>
		/// тип параметризации поверхности
		/// </summary>
		public enum ParamType
		{
			Linear,
			Angular
		}

		public partial class GeometryData
		{
			private SpatialWorkSurface m_pSurface;
		}
	}
}
