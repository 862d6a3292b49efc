/*
 * Base for native spatial work surfaces of sphere, cylinder and torus kind. The static Create
 * reads the kind of an existing native object and wraps it in the matching subclass. SOCSGet and
 * SOCSSet reinterpret the get and set handles as SpecOrtCoordSystems pointers, so getters read
 * through one and setters write through the other. A lazily built GeometryData object asks the
 * surface for its kind on every property call and returns geometry wrappers only for the kinds
 * that have them. Corner, orientation and coordinate-system properties turn native pointers into
 * managed objects through ModelObject.FromHandle, with null pointers read as null.
 */
using System;
using SelroLia.Model.Model2D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public abstract partial class SpatialWorkSurface : WorkSurface
	{
		/// <summary>
		/// создать поверхность в пространстве (сфера, цилиндр, тор)
		/// </summary>
		/// <param name="Handle">Handle объекта COM</param>
		public static SpatialWorkSurface? Create(IntPtr Handle)
		{
			unsafe
			{
				// The handle is reinterpreted directly, so a zero handle yields a null pointer and
				// a null result.
				var SOCS = (SpecOrtCoordSystems *)Handle;
				if (SOCS == null) return null;
				// Each kind gets a new wrapper that uses the handle constructor, so the native
				// object is not changed.
				switch (Module1.shv(SOCS))
				{
					case SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Sphere:
						return new SphereWorkSurface(Handle);
					case SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Cylinder:
						return new CylinderWorkSurface(Handle);
					// The Top kind is wrapped as a TorusWorkSurface.
					case SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top:
						return new TorusWorkSurface(Handle);
				}
			}
			// Any kind other than the three listed also ends up here and returns null.
			return null;
		}
		private protected SpatialWorkSurface(IntPtr Handle) : base(Handle)
		{
			// GeometryData is built on first use of the Geometry property.
			m_pGeometry = null;
		}

		/// <summary>
		/// Getters in this class and its subclasses pass this pointer to native reads.
		/// </summary>
		private protected unsafe SpecOrtCoordSystems *SOCSGet
		{
			get
			{
				IntPtr Handle = HandleForGet;
				GC.KeepAlive(this);
				return (SpecOrtCoordSystems*)Handle;
			}
		}
		/// <summary>
		/// Setters and the subclass constructors pass this pointer to native writes.
		/// </summary>
		private protected unsafe SpecOrtCoordSystems *SOCSSet
		{
			get
			{
				IntPtr Handle = HandleForSet;
				GC.KeepAlive(this);
				return (SpecOrtCoordSystems*)Handle;
			}
		}
		/// <summary>
		/// описывает данные для работы с геометрией поверхности
		/// </summary>
		public partial class GeometryData
		{
			/// <summary>
			/// возвращает направляющую окружность
			/// </summary>
			public unsafe ModelDirection? Direction
			{
				get
				{
					// Direction and Axis exist only for the cylinder and Top kinds. For a sphere,
					// both return null.
					if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Cylinder)
					{
						ModelDirection? ret = new ModelDirection(m_pSurface, (IntPtr)45);
						GC.KeepAlive(this);
						return ret;
					}
					else if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top)
					{
						ModelDirection? ret = new ModelDirection(m_pSurface, (IntPtr)45);
						GC.KeepAlive(this);
						return ret;
					}
					GC.KeepAlive(this);
					return null;
				}
			}
			/// <summary>
			/// возвращает ось вращения
			/// </summary>
			public unsafe ModelAxis? Axis
			{
				get
				{
					if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Cylinder)
					{
						ModelAxis? ret = new ModelAxis(m_pSurface, (IntPtr)46);
						GC.KeepAlive(this);
						return ret;
					}
					else if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top)
					{
						ModelAxis? ret = new ModelAxis(m_pSurface, (IntPtr)46);
						GC.KeepAlive(this);
						return ret;
					}
					GC.KeepAlive(this);
					return null;
				}
			}
			/// <summary>
			/// возвращает плоскость, перпендикулярную оси вращения
			/// </summary>
			public ModelPlane Plane
			{
				get
				{
					// Unlike the other properties, Plane does not check the kind and returns a
					// wrapper for any surface.
					return new ModelPlane(m_pSurface, (IntPtr)47);
				}
			}

			/// <summary>
			/// возвращает точку расположения сферы
			/// </summary>
			public unsafe ModelPoint3D? Point
			{
				get
				{
					// Point and Sheet exist only for the sphere and Top kinds. For a cylinder,
					// both return null.
					if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Sphere)
					{
						ModelPoint3D? ret = new ModelPoint3D(m_pSurface, (IntPtr)48);
						GC.KeepAlive(this);
						return ret;
					}
					else if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top)
					{
						ModelPoint3D? ret = new ModelPoint3D(m_pSurface, (IntPtr)48);
						GC.KeepAlive(this);
						return ret;
					}
					GC.KeepAlive(this);
					return null;
				}
			}

			/// <summary>
			/// возвращает плоскость, задающую положение сферы
			/// </summary>
			public unsafe ModelSheet? Sheet
			{
				get
				{
					if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Sphere)
					{
						ModelSheet? ret = new ModelSheet(m_pSurface, (IntPtr)60);
						GC.KeepAlive(this);
						return ret;
					}
					else if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top)
					{
						ModelSheet? ret = new ModelSheet(m_pSurface, (IntPtr)60);
						GC.KeepAlive(this);
						return ret;
					}
					GC.KeepAlive(this);
					return null;
				}
			}

			/// <summary>
			/// возвращает созданное построение
			/// </summary>
			public unsafe ModelSurface? Surface
			{
				get
				{
					// All three branches make the same call, so a null result comes from a kind
					// outside the three, or from Geometry.Create returning something that is not a
					// ModelSurface.
					if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Cylinder)
					{
						ModelSurface? ret = Model.Model3D.Geometry.Geometry.Create(m_pSurface, (IntPtr)10, (IntPtr)50) as ModelSurface;
						GC.KeepAlive(this);
						return ret;
					}
					else if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Sphere)
					{
						ModelSurface? ret = Model.Model3D.Geometry.Geometry.Create(m_pSurface, (IntPtr)10, (IntPtr)50) as ModelSurface;
						GC.KeepAlive(this);
						return ret;
					}
					else if (Module1.shv(m_pSurface.SOCSGet) == SpecOrtCoordSystems.TypeofSpecialOrthogonalCoordinateSystems.Top)
					{
						ModelSurface? ret = Model.Model3D.Geometry.Geometry.Create(m_pSurface, (IntPtr)10, (IntPtr)50) as ModelSurface;
						GC.KeepAlive(this);
						return ret;
					}
					GC.KeepAlive(this);
					return null;
				}
			}
			/// <summary>
			/// Holds only the owning surface, so every property call builds a new wrapper and reads
			/// the kind afresh.
			/// </summary>
			internal GeometryData(SpatialWorkSurface surface)
			{
				m_pSurface = surface;
			}
		}
		/// <summary>
		/// описывает данные для работы с геометрией поверхности
		/// </summary>
		public GeometryData Geometry
		{
			get
			{
				// One GeometryData is kept per surface and reused on later calls.
				if (m_pGeometry == null)
				{
					m_pGeometry = new GeometryData(this);
				}
				return m_pGeometry;
			}
		}


		/// <summary>
		/// первый угол области определения
		/// </summary>
		public unsafe Model2D.Node? FirstUVBoxCorner
		{
			get
			{
				KNOT* knot = Module1.sht(SOCSGet);
				// A non-null knot is resolved through FromHandle and cast to Node, and a null knot
				// gives null.
				Model2D.Node? ret = knot != null ? (Model2D.Node?)ModelObject.FromHandle((IntPtr)knot) : null;
				GC.KeepAlive(this);
				return ret;
			}
		}
		/// <summary>
		/// второй угол области определения
		/// </summary>
		public unsafe Model2D.Node? SecondUVBoxCorner
		{
			get
			{
				KNOT* knot = Module1.shs(SOCSGet);
				Model2D.Node? ret = knot != null ? (Model2D.Node?)ModelObject.FromHandle((IntPtr)knot) : null;
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// ориентация поверхности
		/// </summary>
		public unsafe OrientationType Orientation
		{
			get
			{
				// Only U_X from shr reads as U_X, and any other answer reads as V_X.
				if (Module1.shr(SOCSGet) == SpecOrtCoordSystems.TypeofCorresponding.U_X)
				{
					GC.KeepAlive(this);
					return OrientationType.U_X;
				}
				else
				{
					GC.KeepAlive(this);
					return OrientationType.V_X;
				}
			}

			set
			{
				// U_X is stored as U_X, and every other value is stored as V_X.
				if (value == OrientationType.U_X)
					Module1.shq(SOCSSet, SpecOrtCoordSystems.TypeofCorresponding.U_X);
				else
					Module1.shq(SOCSSet, SpecOrtCoordSystems.TypeofCorresponding.V_X);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// 2-D система координат
		/// </summary>
		public unsafe LCS? LCS
		{
			get
			{
				LCSystem2Dto3D* system = Module1.shp(SOCSGet);
				LCS? ret = system != null ? (LCS?)ModelObject.FromHandle((IntPtr)system) : null;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// The assigned system is passed by its get handle. Assigning null passes a null
				// pointer to sho.
				if (value != null)
				{
					Module1.sho(SOCSSet, (LCSystem2Dto3D*)value.HandleForGet);
				}
				else
				{
					Module1.sho(SOCSSet, null);
				}
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// угол области определения
		/// </summary>
		public unsafe Model2D.Node? FirstBoundCorner
		{
			get
			{
				KNOT* knot = Module1.shh(SOCSGet);
				Model2D.Node? ret = knot != null ? (Model2D.Node?)ModelObject.FromHandle((IntPtr)knot) : null;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// The node's get handle is passed, or a null pointer when the value is null.
				// SecondBoundCorner below does the same through shj.
				Module1.shn(SOCSSet, value != null ? (KNOT*)value.HandleForGet : null);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// угол области определения
		/// </summary>
		public unsafe Model2D.Node? SecondBoundCorner
		{
			get
			{
				KNOT* knot = Module1.shi(SOCSGet);
				Model2D.Node? ret = knot != null ? (Model2D.Node?)ModelObject.FromHandle((IntPtr)knot) : null;
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				Module1.shj(SOCSSet, value != null ? (KNOT*)value.HandleForGet : null);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The cylinder, simplification and other shown surfaces leave this unchanged, so every
		/// spatial work surface reports the SpatialWorkSurface group.
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.SpatialWorkSurface;
			}
		}
	}
}
