/*
 * Wraps a native simplification operation. It exposes two lazily built element arrays, Faces and
 * Topols, and three boolean options stored on the native object. Each array gets five change
 * handlers when it is first built. Every add, insert, set, delete or delete-all on either array
 * then calls Check, which passes the operation's set handle to Simplification_Check, so the native
 * operation is re-checked after each edit of its inputs. The options read through rib and write
 * through qoq or rhx.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Операция упрощения
	/// </summary>
	public partial class Simplification : Operation
	{
		internal Simplification(IntPtr Handle) : base(Handle, false)
		{
			// Both arrays start unbuilt, and their getters create them on first access.
			m_pFaces = null;
			m_pTopols = null;
		}

		/// <summary>
		/// грани
		/// </summary>
		public FacesArray Faces
		{
			get
			{
				// The array is built only once, so the handlers are attached once and each edit
				// triggers exactly one Check.
				if (m_pFaces == null)
				{
					IntPtr iid = (IntPtr)(int)ParentType.Faces;
					m_pFaces = new FacesArray(this, iid);
					// All five array events go to handlers that ignore their arguments and call
					// Check.
					m_pFaces.m_TopolArrayAfterDeleteAll += new TopolArrayAfterDeleteAll(EvTopolArrayAfterDeleteAll);
					m_pFaces.m_TopolArrayAfterSet += new TopolArrayAfterSet(EvTopolArrayAfterSet);
					m_pFaces.m_TopolArrayAfterInsert += new TopolArrayAfterInsert(EvTopolArrayAfterInsert);
					m_pFaces.m_TopolArrayAfterAdd += new TopolArrayAfterAdd(EvTopolArrayAfterAdd);
					m_pFaces.m_TopolArrayAfterDelete += new TopolArrayAfterDelete(EvTopolArrayAfterDelete);
				}
				GC.KeepAlive(this);
				return m_pFaces!;
			}
		}

		/// <summary>
		/// коллекция топологических элементов тела
		/// </summary>
		public TopolArray Topols
		{
			get
			{
				if (m_pTopols == null)
				{
					IntPtr iid = (IntPtr)(int)ParentType.Topols;
					m_pTopols = new TopolArray(this, iid);
					m_pTopols.m_TopolArrayAfterDeleteAll += new TopolArrayAfterDeleteAll(EvTopolArrayAfterDeleteAll);
					m_pTopols.m_TopolArrayAfterSet += new TopolArrayAfterSet(EvTopolArrayAfterSet);
					m_pTopols.m_TopolArrayAfterInsert += new TopolArrayAfterInsert(EvTopolArrayAfterInsert);
					m_pTopols.m_TopolArrayAfterAdd += new TopolArrayAfterAdd(EvTopolArrayAfterAdd);
					m_pTopols.m_TopolArrayAfterDelete += new TopolArrayAfterDelete(EvTopolArrayAfterDelete);
				}
				GC.KeepAlive(this);
				return m_pTopols!;
			}
		}

		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Simplification;
			}
		}
		/// <summary>
		/// The three options share one pattern and differ only in the number passed as the third
		/// argument (2 here, 4 for SimplifyGeometry, 1 for Local).
		/// </summary>
		public unsafe bool DeleteRedundant
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The value is read through the get handle, while the setter below writes through
				// the set handle.
				bool ret = Module1.rib((CTFObject*)HandleForGet, ParentType.Simplification, 2);
				GC.KeepAlive(this);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// true goes through qoq and false through rhx, each with the same option number.
				if (value)
					Module1.qoq((CTFObject*)HandleForSet, ParentType.Simplification, 2);
				else
					Module1.rhx((CTFObject*)HandleForSet, ParentType.Simplification, 2);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool SimplifyGeometry
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret = Module1.rib((CTFObject*)HandleForGet, ParentType.Simplification, 4);
				GC.KeepAlive(this);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (value)
					Module1.qoq((CTFObject*)HandleForSet, ParentType.Simplification, 4);
				else
					Module1.rhx((CTFObject*)HandleForSet, ParentType.Simplification, 4);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool Local
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret = Module1.rib((CTFObject*)HandleForGet, ParentType.Simplification, 1);
				GC.KeepAlive(this);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (value)
					Module1.qoq((CTFObject*)HandleForSet, ParentType.Simplification, 1);
				else
					Module1.rhx((CTFObject*)HandleForSet, ParentType.Simplification, 1);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// These handlers match the array event signatures, which is why the index and element
		/// arguments are accepted but not used.
		/// </summary>
		internal void EvTopolArrayAfterDeleteAll()
		{
			Check();
		}
		internal void EvTopolArrayAfterDelete(int index)
		{
			Check();
		}
		internal void EvTopolArrayAfterSet(int index, ModelTopol topol)
		{
			Check();
		}
		internal void EvTopolArrayAfterInsert(int index, ModelTopol topol)
		{
			Check();
		}
		internal void EvTopolArrayAfterAdd(ModelTopol topol)
		{
			Check();
		}

		/// <summary>
		/// Check uses the set handle, because the re-check may change the native operation.
		/// </summary>
		private unsafe void Check()
		{
			Module1.Simplification_Check((CTFObject*)HandleForSet);
			GC.KeepAlive(this);
		}

		private FacesArray m_pFaces;
		private TopolArray m_pTopols;
	}
}
