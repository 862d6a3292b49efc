/*
 * Wraps a native object of type SpecOrtCoordSystems as a cylinder-kind work surface. The public
 * constructors build the base surface and then set its kind through shm. The handle constructor
 * only wraps an existing object, and SpatialWorkSurface.Create uses it. Getters read through the
 * get handle and setters write through the set handle.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public partial class CylinderWorkSurface : SpatialWorkSurface
	{
		/// <summary>
		/// конструктор цилиндра
		/// </summary>
		/// <param name="Doc">Документ, в котором будет создан цилиндр</param>
		/// <param name="page">Страница, на которой будет создан цилиндр</param>
		public unsafe CylinderWorkSurface(Document Doc, Page page) : base(Doc, page)
		{
			// This runs after the base constructor, so SOCSSet already has a handle to mark with
			// the cylinder kind.
			Module1.shm(SOCSSet, SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Cylinder, false);
			GC.KeepAlive(this);
		}

		public unsafe CylinderWorkSurface(Document Doc) : base(Doc)
		{
			Module1.shm(SOCSSet, SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Cylinder, false);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The kind is not set again here, so an existing object keeps the kind it already has.
		/// </summary>
		internal CylinderWorkSurface(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Радиус цилиндра
		/// </summary>
		public Parameter Radius
		{
			get
			{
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

		public unsafe ParamType Param
		{
			get
			{
				// Any non-zero answer from shk reads as Linear, and only zero reads as Angular.
				if (Module1.shk(SOCSGet) != 0)
				{
					GC.KeepAlive(this);
					return ParamType.Linear;
				}
				else
				{
					GC.KeepAlive(this);
					return ParamType.Angular;
				}
			}
			set
			{
				// Only Angular is stored as the angular setting; every other value is stored as
				// Linear.
				if (value == ParamType.Angular)
					Module1.shl(SOCSSet, SpecOrtCoordSystems.TypeofWarpingforCone.Angular);
				else
					Module1.shl(SOCSSet, SpecOrtCoordSystems.TypeofWarpingforCone.Linear);
				GC.KeepAlive(this);
			}
		}
	}
}
