using System;

namespace SelroLia.Model.Model3D
{
	public class TorusWorkSurface : SpatialWorkSurface
	{
		/// <summary>
		/// конструктор тора
		/// </summary>
		/// <param name="Doc">Документ, в котором будет создан тор</param>
		/// <param name="page">Страница, на которой будет создан тор</param>
		public unsafe TorusWorkSurface(Document Doc, Page page) : base(Doc, page)
		{
			// The torus uses the Top kind. Create maps Top back to TorusWorkSurface, and
			// GeometryData uses Top to choose which members return values.
			Module1.shm(SOCSSet, SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top, false);
			GC.KeepAlive(this);
		}

		public unsafe TorusWorkSurface(Document Doc) : base(Doc)
		{
			Module1.shm(SOCSSet, SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top, false);
			GC.KeepAlive(this);
		}

		internal TorusWorkSurface(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Большой радиус тора
		/// </summary>
		public Parameter MajorRadius
		{
			get
			{
				// Same id as the sphere and cylinder Radius. MinorRadius differs only by its id,
				// 9112.
				IntPtr Id = (IntPtr)9113;
				Parameter? ret = GetParameter(Id, 1);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				IntPtr Id = (IntPtr)9113;
				SetParameter(Id, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Малый радиус тора
		/// </summary>
		public Parameter MinorRadius
		{
			get
			{
				IntPtr Id = (IntPtr)9112;
				Parameter? ret = GetParameter(Id, 1);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				IntPtr Id = (IntPtr)9112;
				SetParameter(Id, value);
				GC.KeepAlive(this);
			}
		}
	}
}
