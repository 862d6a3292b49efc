/*
 * Creates a VIEW section that is shown in 3D. It is cut by a prism whose vertices are an ordered
 * list of 3D points, and its position is given by an origin point and a normal. Points, Origin and
 * Normal are wrappers created on first use; they hold only the section and read or write the
 * native section when used. Coords serves both vectors: its type field picks origin or normal
 * accessors, and each component is addressed by index 0, 1 or 2 for X, Y and Z. ViewPointsArray
 * stores points on the native side as their owner objects.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model2D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class ViewSection : Section3D
	{
		private ViewPointsArray m_Points;
		private Coords m_Origin;
		private Coords m_Normal;

		public unsafe ViewSection(Document Doc)
			: base(Doc)
		{
			m_Points = null;
			m_Origin = null;
			m_Normal = null;
			
			SectionSet->SetType(SecTypes.TSectionType.VIEW, true);
			ShowOn3D = true;
		}

		internal ViewSection(IntPtr Handle) : base(Handle)
		{
			m_Points = null;
			m_Origin = null;
			m_Normal = null;
			
		}

		/// <summary> Упорядоченный массив вершин призмы </summary>
		public ViewPointsArray Points
		{
			get
			{
				if (m_Points == null)
					m_Points = new ViewPointsArray(this);
				return m_Points;
			}
		}

		/// <summary> Координаты начальной точки секущей призмы </summary>
		public Coords	Origin
		{
			get
			{
				// Created on first access and reused; the wrapper holds no values, only the
				// section and which vector to address.
				if (m_Origin==null)
					m_Origin = new Coords(this, Coords.CoordsType.OriginCoords);
				return m_Origin;
			}
		}

		/// <summary> Координаты нормали к секущей плоскости </summary>
		public Coords	Normal
		{
			get
			{
				if (m_Normal==null)
					m_Normal = new Coords(this, Coords.CoordsType.NormalCoords);
				return m_Normal;
			}
		}

		//---------------------------------------------------------------------------------------------------
		/// <summary>
		/// Вспомогательный класс, для доступа к координатам начальной точки и нормали ViewSection
		/// </summary>
		public class Coords
		{
			internal enum CoordsType
			{
				OriginCoords = 0,
				NormalCoords = 1
			}

			private ViewSection m_pSection;
			private CoordsType m_Type;

			public unsafe double X
			{
				get
				{
					// Reads component 0 of the chosen vector; an unknown type yields 0.
					switch(m_Type)
					{
						case CoordsType.OriginCoords:
							double theX = m_pSection.SectionGet->GetOriginPoint(0);
							GC.KeepAlive(this);
							return theX;
						case CoordsType.NormalCoords:
							double theNX = m_pSection.SectionGet->GetNormal(0);
							GC.KeepAlive(this);
							return theNX;
						default:
							GC.KeepAlive(this);
							return 0;
					}
				}
				set 
				{
					// Writes go through SetCoord, which dispatches on the same type as the getter.
					SetCoord(0, value);
				}
			}
			public unsafe double Y
			{
				get
				{
					switch(m_Type)
					{
						case CoordsType.OriginCoords:
							double theY = m_pSection.SectionGet->GetOriginPoint(1);
							GC.KeepAlive(this);
							return theY;
						case CoordsType.NormalCoords:
							double theNY = m_pSection.SectionGet->GetNormal(1);
							GC.KeepAlive(this);
							return theNY;
						default:
							GC.KeepAlive(this);
							return 0;
					}
				}
				set 
				{
					SetCoord(1, value);
				}
			}
			public unsafe double Z
			{
				get
				{
					switch(m_Type)
					{
						case CoordsType.OriginCoords:
							double theZ = m_pSection.SectionGet->GetOriginPoint(2);
							GC.KeepAlive(this);
							return theZ;
						case CoordsType.NormalCoords:
							double theNZ = m_pSection.SectionGet->GetNormal(2);
							GC.KeepAlive(this);
							return theNZ;
						default:
							GC.KeepAlive(this);
							return 0;
					}
				}
				set 
				{
					SetCoord(2, value);
				}
			}

			internal Coords(ViewSection section, CoordsType type)
			{
				m_pSection	= section;
				m_Type		= type;
			}
			//-------------------------------------------------------------
			private protected unsafe void SetCoord(int index, double coord)
			{
				switch(m_Type)
				{
					case CoordsType.OriginCoords: 
						m_pSection.SectionSet->SetOriginPoint(index, coord);
						break;
					case CoordsType.NormalCoords:
						m_pSection.SectionSet->SetNormal(index, coord);
						break;               
				}
				GC.KeepAlive(this);
			}

		};//end ViewSection.Coords

		//---------------------------------------------------------------------------------------------------
		/// <summary>
		/// Вспомогательный класс, представляющий собой упорядоченный массив вершин призмы ViewSection
		/// </summary>
		public class ViewPointsArray : System.Collections.IEnumerable, System.Collections.IEnumerator
		{
			private ViewSection m_pSection;
			/// <summary>
			/// Enumeration cursor starting at -1, so the first MoveNext lands on index 0.
			/// </summary>
			private int m_nElement;

			/// <summary> Количество объектов </summary>
			public unsafe int Length
			{
				get
				{
					int length = m_pSection.SectionGet->PointsGetLength();
					GC.KeepAlive(this);
					return length;
				}
			}

			public unsafe void Insert(Int32 Index, SelroLia.Model.Model3D.Geometry.ModelPoint3D geom)
			{
				// Only an existing index is accepted; with 4 points, Insert(4, p) is skipped, so
				// appending goes through Add.
				if (Index >= 0 && Index < Length)
				{
					// The native list holds the point's owner object, not the point geometry
					// itself, so the owner's handle is passed.
					SelScnObj* objScn = (SelScnObj*)geom.Owner.HandleForGet.ToPointer();
					m_pSection.SectionGet->PointsInsert(Index, objScn);
					GC.KeepAlive(this);
				}
			}
			public unsafe void Add(ModelPoint3D geom)
			{
				SelScnObj* objScn = (SelScnObj*)geom.Owner.HandleForGet.ToPointer();
				m_pSection.SectionGet->PointsAdd(objScn);
				GC.KeepAlive(this);
			}
			public unsafe void Delete(Int32 Index)
			{
				if (Index >= 0 && Index < Length)
				{
					// Deleting an index outside 0..Length-1 does nothing.
					m_pSection.SectionGet->PointsDelete(Index);
					GC.KeepAlive(this);
				}
			}
			public unsafe void DeleteAll()
			{
				m_pSection.SectionGet->PointsDeleteAll();
				GC.KeepAlive(this);
			}

			//-----------------------------
			public ViewPointsArray(ViewSection pObject)
			{
				m_pSection = pObject;
				m_nElement = (-1);
			}
			//-----------------------------
			public virtual System.Collections.IEnumerator GetEnumerator()
			{ 
				// Returns the array itself after resetting the cursor, so each array has a single
				// shared position.
				Reset();
				return (System.Collections.IEnumerator)this; 
			}
			public virtual object Current
			{
				get
				{
					return this[m_nElement];
				}
			}
			public virtual bool MoveNext() 
			{
				// Length is read again from the native section at each step.
				return ++m_nElement >= 0 && m_nElement < Length;
			}
			public virtual void Reset() 
			{ 
				m_nElement = (-1); 
			}

			protected unsafe ModelPoint3D this[int index]
			{
				get
				{
					// An out-of-range index gives null; otherwise the stored owner object is
					// wrapped through FromHandle and cast to ModelPoint3D by way of object.
					if (index >= 0 && index < Length)
					{
						unsafe
						{
							SelScnObj* objScn = m_pSection.SectionGet->PointsGet(index);
							IntPtr pHandle = new IntPtr(objScn);
							ModelObject pObject = ModelObject.FromHandle(pHandle);
							GC.KeepAlive(this);

							return (ModelPoint3D)(object)pObject;
						}
					}
					else
					{
						GC.KeepAlive(this);
						return null;
					}
				}
				set
				{
					// An index outside 0..Length-1 leaves the list unchanged.
					if (index >= 0 && index < Length)
					{
						unsafe
						{
							SelScnObj* objScn = (SelScnObj*)value.Owner.HandleForGet.ToPointer();
							m_pSection.SectionGet->PointsSet(index, objScn);

						}
					}
					GC.KeepAlive(this);
				}
			}
		}//end ViewPointsArray
	}
}
