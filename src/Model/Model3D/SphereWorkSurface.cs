using System;

namespace SelroLia.Model.Model3D
{
	public class SphereWorkSurface : SpatialWorkSurface
	{
		/// <summary>
		/// конструктор сферы
		/// </summary>
		/// <param name="Doc">Документ, в котором будет создана сфера</param>
		/// <param name="page">Страница, на которой будет создана сфера</param>
		public unsafe SphereWorkSurface(Document Doc, Page page) : base(Doc, page)
		{
			// Passes the Sphere kind right after base construction, so Create maps the object back
			// to SphereWorkSurface.
			Module1.shm(SOCSSet, SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Sphere, false);
			GC.KeepAlive(this);
		}

		public unsafe SphereWorkSurface(Document Doc) : base(Doc)
		{
			Module1.shm(SOCSSet, SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Sphere, false);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Wraps an existing native object. Its kind is not set again.
		/// </summary>
		internal SphereWorkSurface(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Радиус сферы
		/// </summary>
		public Parameter Radius
		{
			get
			{
				// Same parameter id and index as the cylinder Radius and the torus MajorRadius.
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
	}
}
