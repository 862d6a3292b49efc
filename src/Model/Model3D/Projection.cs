/*
 * Wraps a native view (CViewData) as a managed projection object. ProjectionGet and ProjectionSet
 * turn the read and write handles into view pointers, and every native call in the class goes
 * through one of them. Bind links this view to another projection. Layers exposes the view's
 * layers as a live list that is created on first use. RemoveAllSections and Explode act on the
 * whole view.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
	public abstract partial class Projection : Object3D
	{
		private LayersArray m_pLayers;

		internal Projection(IntPtr Handle) : base(Handle,false)
		{
			m_pLayers = null;
		}
		internal Projection(Document Doc) : base(Doc, ObjectType.Projection)
		{
			m_pLayers = null;
		}
		/// <summary>
		/// Creates a view for a given page. A null page reaches the native side as a null pointer,
		/// and dontUsedSourcePage is forwarded unchanged.
		/// </summary>
		internal Projection(Document Doc, bool dontUsedSourcePage, Page page) : this(Doc)
		{
			unsafe
			{
				CViewData* view = ProjectionSet;
				if (view != null)
					view->SetPage(page != null ? (STATUS*)page.HandleForGet : null, dontUsedSourcePage);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Read-side pointer built from HandleForGet; ProjectionSet is the counterpart built from
		/// HandleForSet.
		/// </summary>
		internal unsafe CViewData* ProjectionGet
		{
			get
			{
				CViewData* view = (CViewData*)HandleForGet.ToPointer();
				GC.KeepAlive(this);
				return view;
			}
		}
		internal unsafe CViewData* ProjectionSet
		{
			get
			{
				CViewData* view = (CViewData*)HandleForSet.ToPointer();
				GC.KeepAlive(this);
				return view;
			}
		}
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Projection;
			}
		}
		public unsafe void SetViewWorkplane(Workplane wp)
		{
			// A null workplane, or one whose handle yields a null pointer, leaves the view
			// unchanged.
			if (wp != null)
			{
				EuclideanWorkplane* worplane = (EuclideanWorkplane*)wp.HandleForGet.ToPointer();
				if (worplane != null)
					ProjectionSet->SetWorkplane(worplane);
			}
			GC.KeepAlive(this);
		}

		public unsafe Projection Bind
		{
			get
			{
				unsafe
				{
					CViewData* view = ProjectionGet;
					if (view != null)
					{
						// The bound view is looked up on the native side; if there is none, the
						// getter returns null.
						CViewData* proj = view->GetProjection();
						if (proj != null)
						{
							IntPtr pHandle = new IntPtr(proj);
							ModelObject pObject = ModelObject.FromHandle(pHandle);
							GC.KeepAlive(this);
							return (Projection)pObject;
						}
					}
					GC.KeepAlive(this);
					return null;
				}
			}
			set
			{
				unsafe
				{
					CViewData* view = ProjectionSet;
					// Assigning null is ignored rather than clearing the binding.
					if (view != null && value != null)
					{
						CViewData* proj = (CViewData*)value.HandleForGet.ToPointer();
						if (proj != null)
						{
							view->SetBindView(proj, true);
						}
					}
					GC.KeepAlive(this);
				}
			}
		}
		public unsafe bool Explode()
		{
			bool Res = ProjectionGet->Explode();
			GC.KeepAlive(this);
			return Res;
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// Вспомогательный класс, представляющий собой массив слоев проекции
		/// </summary>
		public partial class LayersArray : System.Collections.IEnumerable, System.Collections.IEnumerator
		{
			private Projection m_pProjection;
			private int m_nElement;

			//----------------------------
			internal LayersArray(Projection pObject)
			{
				m_pProjection = pObject;
				m_nElement = (-1);
			}
			//----------------------------------------
			public virtual System.Collections.IEnumerator GetEnumerator()
			{ 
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
				return ++m_nElement >= 0 && m_nElement < Length;
			}
			
			public virtual void Reset() 
			{ 
				m_nElement = (-1); 
			}
			public unsafe int Length
			{
				get
				{
					// Read from the native view on every call and 0 when the view pointer is null,
					// so MoveNext sees layers that are added or removed during enumeration.
					int length = 0;
					CViewData* view = m_pProjection.ProjectionGet;
					if (view != null)
						length = view->GetLayersCount();
					GC.KeepAlive(this);
					return length;
				}
			}
			public unsafe Layer this[int index]
			{
				get
				{
					CViewData* view = m_pProjection.ProjectionGet;
					if (view != null && index >= 0 && index < Length)
					{
						IntPtr pHandle = new IntPtr(view->GetLayer(index));
						GC.KeepAlive(this);
						// The as cast yields null when the wrapped native object is not a Layer.
						return ModelObject.FromHandle(pHandle) as Layer;
					}
					GC.KeepAlive(this);
					return null;
				}
			}
		}//end LayersArray
		public LayersArray Layers
		{
			get 
			{
				if (m_pLayers==null)
					m_pLayers = new LayersArray(this); 
				return m_pLayers;
			}
		}
		public unsafe void RemoveAllSections()
		{
			CViewData* ptmp = this.ProjectionSet;
			if (ptmp != null) ptmp->DeleteAllSections();
			GC.KeepAlive(this);
		}
	}//end Projection
}
