/*
 * Wraps a native 3D path and groups its settings into two lazily created helpers. GeometryData
 * builds geometry wrappers bound to the path under fixed slot numbers, and ConvertToSplineData
 * reads and writes the arcs-to-splines flag and its tolerance. Both helpers keep only a reference
 * back to the owning Path3D, so every read and write goes through the native pointer returned by
 * Path3DGet or Path3DSet. Path3DSegment and Path3DRoundParameters are read-only views over stored
 * values.
 */
using System;

using SelroLia;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class Path3D : Construction3D
	{
		public GeometryData Geometry
		{
			get
			{
				// The helper is created on first access and cached, so repeated reads return the
				// same GeometryData. Both constructors reset the field to null, so every wrapper
				// starts with an empty cache.
				if (m_pGeometry == null)
					m_pGeometry = new GeometryData(this);
				return m_pGeometry;
			}
		}

		public ConvertToSplineData ConvertToSpline
		{
			get
			{
				if (m_pConvertToSpline == null)
					m_pConvertToSpline = new ConvertToSplineData(this);

				return m_pConvertToSpline;
			}
		}

		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Path3D;
			}
		}

		/// <summary>
		/// Reads and writes the reverse flag directly on the native path object rather than through
		/// a numbered parameter.
		/// </summary>
		public unsafe bool Reverse
		{
			get
			{
				bool pResult = Path3DGet()->GetReverse();
				GC.KeepAlive(this);
				return pResult;
			}
			set
			{
				Path3DSet()->SetReverse(value);
				GC.KeepAlive(this);
			}
		}

		internal Path3D(IntPtr Handle, bool bAutoDelete)
			: base(Handle, bAutoDelete)
		{
			m_pGeometry = null;
			m_pConvertToSpline = null;
		}

		/// <summary>
		/// Same as the two-argument constructor, with bAutoDelete fixed at false.
		/// </summary>
		internal Path3D(IntPtr Handle)
			: base(Handle, false)
		{
			m_pGeometry = null;
			m_pConvertToSpline = null;
		}

		/// <summary>
		/// Reinterprets the base class's read-side construction pointer as Path2Dto3D. Path3DSet
		/// does the same for the write side, and members use the getter when they only read and the
		/// setter when they change state.
		/// </summary>
		internal unsafe Path2Dto3D* Path3DGet()
		{
			return (Path2Dto3D*)ConstructionGet;
		}

		internal unsafe Path2Dto3D* Path3DSet()
		{
			return (Path2Dto3D*)ConstructionSet;
		}

		public partial class GeometryData
		{
			/// <summary>
			/// ќсь случайного контура
			/// </summary>
			public ModelAxis Axis
			{
				get
				{
					IntPtr iPargnum = new IntPtr(38);
					// Each read constructs a new ModelAxis tied to the path and slot 38. Nothing
					// is cached, so two reads give two distinct wrapper objects; the other
					// geometry properties behave the same way.
					var pResult = new ModelAxis(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// Ќаправление плоскости случайного контура
			/// </summary>
			public ModelDirection PlaneDirection
			{
				get
				{
					IntPtr iPargnum = new IntPtr(37);
					var pResult = new ModelDirection(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// Ќаправление линейного сегмента контура
			/// </summary>
			public ModelDirection LineDirection
			{
				get
				{
					IntPtr iPargnum = new IntPtr(36);
					var pResult = new ModelDirection(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// ѕлоскость случайного контура
			/// </summary>
			public ModelPlane Plane
			{
				get
				{
					IntPtr iPargnum = new IntPtr(39);
					var pResult = new ModelPlane(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// ¬ершина случайного контура
			/// </summary>
			public ModelPoint3D Point
			{
				get
				{
					IntPtr iPargnum = new IntPtr(40);
					var pResult = new ModelPoint3D(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// “рехмерный контур
			/// </summary>
			public ModelContour Contour
			{
				get
				{
					IntPtr iPargnum = new IntPtr(41);
					var pResult = new ModelContour(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// √ранична€ петл€ поверхности или тела
			/// </summary>
			public SelroLia.Model.Model3D.Geometry.ModelWire Wire
			{
				get
				{
					IntPtr iPargnum = new IntPtr(43);
					var pResult = new ModelWire(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// Ћиби-кривые
			/// </summary>
			public SelroLia.Model.Model3D.Geometry.ModelCurve Curve
			{
				get
				{
					IntPtr iPargnum = new IntPtr(44);
					// Unlike its neighbours, the curve is built through the Geometry.Create
					// factory with an extra type argument. The as cast gives null if the result
					// isn't a ModelCurve.
					var pResult = SelroLia.Model.Model3D.Geometry.Geometry.Create(m_pPath, new IntPtr(11), iPargnum) as ModelCurve;
					GC.KeepAlive(this);
					return pResult;
				}
			}

			/// <summary>
			/// Ѕокс трехмерный
			/// </summary>
			public SelroLia.Model.Model3D.Geometry.ModelBox Box
			{
				get
				{
					IntPtr iPargnum = new IntPtr(127);
					var pResult = new ModelBox(m_pPath, iPargnum);
					GC.KeepAlive(this);
					return pResult;
				}
			}

			internal GeometryData(Path3D path)
			{
				// Keeps only the owning path; every geometry wrapper is created from it on demand.
				this.m_pPath = path;
			}
		}

		public partial class ConvertToSplineData
		{
			public unsafe bool Convert
			{
				get
				{
					// The getter queries the read-side convert data with nqj for proArcsToSplines.
					// The setter calls nql for true and nqk for false on the write-side convert
					// data, both with the same flag.
					bool pResult = Module1.nqj(m_pPath.Path3DGet()->GetConvertGet(), Profile2Dto3D.TProfileFlags.proArcsToSplines);
					GC.KeepAlive(this);
					return pResult;
				}
				set
				{
					if (value)
						Module1.nql(m_pPath.Path3DSet()->GetConvertSet(), Profile2Dto3D.TProfileFlags.proArcsToSplines);
					else
						Module1.nqk(m_pPath.Path3DSet()->GetConvertSet(), Profile2Dto3D.TProfileFlags.proArcsToSplines);
					GC.KeepAlive(this);
				}
			}

			public Parameter Tolerance
			{
				get
				{
					IntPtr iPargnum;
					iPargnum = new IntPtr(5752);
					// The tolerance lives on the owning path as parameter 5752, so it is read and
					// written through the path's own GetParameter and SetParameter.
					Parameter pResult = m_pPath.GetParameter(iPargnum, 0d);
					GC.KeepAlive(this);
					return pResult;
				}
				set
				{
					IntPtr iPargnum = new IntPtr(5752);
					m_pPath.SetParameter(iPargnum, value);
					GC.KeepAlive(this);
				}
			}

			internal ConvertToSplineData(Path3D path)
			{
				m_pPath = path;
			}
		}

		public partial class Path3DRoundParameters
		{
			/// <summary>
			/// ÷ентр округлени€ (окружности)
			/// </summary>
			public BasePoint3D Center
			{
				// These getters return stored fields without any native call or GC.KeepAlive,
				// unlike the rest of Path3D.
				get { return m_center; }
			}

			/// <summary>
			/// –адиус окружности округлени€
			/// </summary>
			public double Raduis
			{
				get { return m_radius; }
			}
			/// <summary>
			/// ”гол дуги окружности округлени€
			/// </summary>
			public double Angle
			{
				get { return m_angle; }
			}

		}

		public partial class Path3DSegment
		{
			/// <summary>
			/// “ип сегмента
			/// </summary>
			public SelroLia.Model.Model3D.Path3D.Path3DSegmentType Type
			{
				get { return m_type; }
			}

			/// <summary>
			/// ƒлина
			/// </summary>
			public double Length
			{
				get { return m_length; }
			}
			/// <summary>
			/// *Ќачало
			/// </summary>
			public BasePoint3D Start
			{
				get { return m_start; }
			}
			/// <summary>
			/// *конец
			/// </summary>
			public BasePoint3D End
			{
				get { return m_end; }
			}
			/// <summary>
			/// *параметры округлени€
			/// </summary>
			public Path3DRoundParameters Round
			{
				get { return m_round; }
			}

			public bool FractureInStart
			{
				get { return m_fracture_in_start; }
			}

			public bool FractureInEnd
			{
				get { return m_fracture_in_end; }
			}
		}
	}
}
