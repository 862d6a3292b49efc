/*
 * Exposes a paper-sheet shaped work surface of the 3D model to managed code, reading and writing
 * its native state through handles supplied by the base class. The offset parameter is looked up
 * under a different id depending on whether the workplane type is Plane3D. The four page edges are
 * forwarded to Page, and the 2D-elements flag sets or clears a draw-state bit on the native
 * workplane. Geometry is created on first access and then cached. On every access, its nested
 * class builds a new direction, axis, plane, point or surface wrapper tied to the owning
 * workplane.
 */
using System;
using System.Drawing;
using SelroLia;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Tessellation;
using SelroLia.Model;
using SelroLia.Reflection;


namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Рабочая поверхность (с формой типа "Лист бумаги")
	/// </summary>
	public abstract partial class Workplane : WorkSurface
	{
		internal Workplane(IntPtr Handle, bool fAddToContainer) : base(Handle, fAddToContainer)
		{
			// Clearing the cache here means the first read of Geometry builds the wrapper for this
			// instance.
			m_pGeometry = null;

			return;
		}
		internal Workplane(IntPtr Handle) : base(Handle)
		{
			m_pGeometry = null;
			
			return;
		}


		/// <summary>
		/// Возвращает информацию о геометрии плоскости.
		/// </summary>
		public GeometryData Geometry
		{
			get
			{
				// Lazy creation: the first call allocates a GeometryData bound to this workplane,
				// and later calls return the same object.
				if (m_pGeometry == null)
					m_pGeometry = new GeometryData(this);

				return m_pGeometry;
			}
		}


		/// <summary>
		/// Смещение плоскости (размер).
		/// </summary>
		public Parameter AddOffset
		{
			get
			{
				unsafe
				{
					// Plane3D workplanes keep their offset under a different parameter id than
					// every other type, so the getter and setter must branch the same way.
					if (Type == WorkplaneType.Plane3D)
					{
						// The 0.0 passed alongside the id is given to GetParameter together with
						// that id.
						Parameter pParameter = GetParameter(new IntPtr(7122), 0.0);
						// Keeps this wrapper reachable until the handle-based call has returned.
						GC.KeepAlive(this);
						return pParameter;
					}

					Parameter pParameter1 = GetParameter(new IntPtr(7114), 0.0);
					GC.KeepAlive(this);
					return pParameter1;
				}
			}
			set
			{
				unsafe
				{
					// This must stay in step with the getter's branch, or a value written under
					// one id would be read back from the other.
					if (Type == WorkplaneType.Plane3D)
					{
						SetParameter(new IntPtr(7122), value);
					}
					else
					{
						SetParameter(new IntPtr(7114), value);
					}
				}
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// Тип геометрического объекта.
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Workplane;
			}
		}


		/// <summary>
		/// Левая сторона страницы по вертикали.
		/// </summary>
		public Parameter Left
		{
			get
			{
				// Each page edge is only a pass-through to Page; this wrapper adds nothing but the
				// KeepAlive after the call.
				Parameter pReturnValue = Page.Left;
				GC.KeepAlive(this);
				return pReturnValue;
			}
			set
			{
				Page.Left = value;
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// Нижняя сторона страницы по горизонтали.
		/// </summary>
		public Parameter Bottom
		{
			get
			{
				Parameter pReturnValue = Page.Bottom;
				GC.KeepAlive(this);
				return pReturnValue;
			}
			set
			{
				Page.Bottom = value;
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// Правая сторона страницы по вертикали.
		/// </summary>
		public Parameter Right
		{
			get
			{
				Parameter pReturnValue = Page.Right;
				GC.KeepAlive(this);
				return pReturnValue;
			}
			set
			{
				Page.Right = value;
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// Верхняя сторона страницы по горизонтали.
		/// </summary>
		public Parameter Top
		{
			get
			{
				Parameter pReturnValue = Page.Top;
				GC.KeepAlive(this);
				return pReturnValue;
			}
			set
			{
				Page.Top = value;
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// Показывать в окне 3D элементы диаграмм и эскизов.
		/// </summary>
		public bool ShowElements2DInView3D
		{
			get
			{
                unsafe
                {
                    // The flag is read as one bit of the native workplane's draw state.
                    bool fReturnValue = WorkplaneGet->GetState(DrawState.dsShow3DDiag);
                    GC.KeepAlive(this);
                    return fReturnValue;
                }
            }
			set
			{
                unsafe
                {
                    // When the set handle is null, the assignment is ignored without error, and
                    // the bit keeps its old value.
                    if (WorkplaneSet != null)
                    {
                        // True sets the bit and false clears it; other draw-state bits are not
                        // passed to either call.
                        if (value)
                            WorkplaneSet->SetState(DrawState.dsShow3DDiag);
                        else
                            WorkplaneSet->ClearState(DrawState.dsShow3DDiag);
                    }
                }
				GC.KeepAlive(this);
			}
		}


        internal unsafe EuclideanWorkplane* WorkplaneGet
        {
            get
            {
                // The get handle is reinterpreted directly as a pointer to the native workplane
                // structure.
                EuclideanWorkplane* pReturnValue = (EuclideanWorkplane*)(IntPtr)HandleForGet;
                GC.KeepAlive(this);
                return pReturnValue;
            }
        }
        internal unsafe EuclideanWorkplane* WorkplaneSet
        {
            get
            {
                // Writes go through the separate set handle, which is why the setter above checks
                // it for null.
                EuclideanWorkplane* pReturnValue = (EuclideanWorkplane*)(IntPtr)HandleForSet;
                GC.KeepAlive(this);
                return pReturnValue;
            }
        }


		/// <summary>
		/// Информация о геометрии плоскости.
		/// </summary>
        public partial class GeometryData
		{
			/// <summary>
			/// Ссылка на направление.
			/// </summary>
			public ModelDirection Direction
			{
				get
				{
					// A new wrapper is built on each read from the owning workplane and a fixed
					// id, so two reads return distinct objects.
					ModelDirection pReturnValue = new ModelDirection(m_pPlane, new IntPtr(45));
					GC.KeepAlive(this);
					return pReturnValue;
				}
			}


			/// <summary>
			/// Направляющая ось.
			/// <para>Внимание: Параметр устарел</para>
			/// </summary>
			[Obsolete("This method is obsolete and will be removed.")]
			public ModelAxis Axis
			{
				get
				{
					ModelAxis pReturnValue = new ModelAxis(m_pPlane, new IntPtr(46));
					GC.KeepAlive(this);
					return pReturnValue;
				}
			}


			/// <summary>
			/// Ссылка на плоскость.
			/// </summary>
			public ModelPlane Plane
			{
				get
				{
					ModelPlane pReturnValue = new ModelPlane(m_pPlane, new IntPtr(47));
					GC.KeepAlive(this);
					return pReturnValue;
				}
			}


			/// <summary>
			/// Ссылка на точку.
			/// </summary>
			public ModelPoint3D Point
			{
				get
				{
					ModelPoint3D pReturnValue = new ModelPoint3D(m_pPlane, new IntPtr(48));
					GC.KeepAlive(this);
					return pReturnValue;
				}
			}


			/// <summary>
			/// Ссылка на поверхность.
			/// </summary>
			public ModelSurface Surface
			{
				get
				{
					// Unlike the other properties, the surface is produced by the Geometry factory
					// from two ids and cast to ModelSurface.
					ModelSurface pReturnValue = (ModelSurface)SelroLia.Model.Model3D.Geometry.Geometry.Create(m_pPlane, new IntPtr(10), new IntPtr(50));
					GC.KeepAlive(this);
					return pReturnValue;
				}
			}


			/// <summary>
			/// Only the owning Workplane creates this object, and it keeps a reference to that
			/// plane for every property above.
			/// </summary>
			internal GeometryData(Workplane plane)
			{
				m_pPlane = plane;
			}
		}
	}
}
