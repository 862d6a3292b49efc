/*
 * Gives topology wrappers identity and class through a native int handle. BaseTopol compares and
 * hashes by GetNativeTopol. Topol keeps the handle it was built with. ModelTopol either receives a
 * handle with its body or resolves one lazily from a TopolReference, which it can also create on
 * demand. The disposal helpers clear the cached handles and references.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Грань</summary>
	public interface BaseFace
	{
	}

	/// <summary>Ребро</summary>
	public interface BaseEdge
	{
	}

	/// <summary>Цикл</summary>
	public interface BaseLoop
	{
	}

	/// <summary>Вершина</summary>
	public interface BaseVertex
	{
	}

	public abstract partial class BaseTopol
	{
		/// <summary>Класс топологии</summary>
		public int Class
		{
			get
			{
				int res = GetNativeTopolClass();
				GC.KeepAlive(this);
				return res;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(BaseTopol other)
		{
			// A null argument is never equal. Two distinct wrappers around the same native handle
			// are equal.
			if (ReferenceEquals(other, null))
				return false;
			return GetNativeTopol() == other.GetNativeTopol();
		}

		public override bool Equals(object obj)
		{
			// Any object that is not a BaseTopol becomes null through the cast and so compares
			// unequal.
			return Equals(obj as BaseTopol);
		}

		public override int GetHashCode()
		{
			// Hashing by the same handle keeps hash codes consistent with Equals.
			return GetNativeTopol();
		}
	}

	public abstract partial class Topol
	{
		internal Topol(IntPtr topol, Body body)
		{
			m_nativeTopolCache = (int)topol;
			m_Body = body;
		}

		internal IntPtr GetNativeTransfTopol()
		{
			return new IntPtr(GetNativeTopol());
		}

		private void DisposeNativeTopol()
		{
			m_nativeTopolCache = 0;
			m_Body = null;
		}

		internal unsafe override SelScnObj* GetNativeOwner()
		{
			// A plain Topol has no native owner or body, so both come back null.
			return null;
		}

		internal unsafe override GeometricBody* GetNativeBody()
		{
			return null;
		}

		internal override int GetNativeTopol()
		{
			return m_nativeTopolCache;
		}

		internal override int GetNativeTopolClass()
		{
			int res = Module1.GetTopolClass(m_nativeTopolCache);
			GC.KeepAlive(this);
			return res;
		}
	}

	public partial class ModelTopol
	{
		private TopolReference m_TopolReference;
		private ModelBody m_Body;

		internal ModelTopol(TopolReference pObject)
		{
			m_TopolReference = pObject;
			m_Body = null;
		}

		internal ModelTopol(IntPtr topol, ModelBody solid)
		{
			m_nativeTopolCache = (int)topol;
			m_TopolReference = null;
			m_Body = solid;
		}

		/// <summary>Создать ссылку на топологию</summary>
		public unsafe TopolReference CreateReference(Document targetDocument)
		{
			if (m_TopolReference == null)
			{
				// The reference is created once and cached. If the native call returns a zero
				// handle, nothing is cached: this call returns null and the next call tries again.
				IntPtr handle = new IntPtr(Module1.CreateTopolReference(GetNativeOwner(), GetNativeTopol()));
				if (handle != IntPtr.Zero)
					m_TopolReference = new TopolReference(handle, true);
			}
			GC.KeepAlive(this);
			return m_TopolReference;
		}

		internal Geometry GetGeometryFromReference(IntPtr Type, IntPtr ElemRef)
		{
			Geometry res = Geometry.Create(m_TopolReference, Type, ElemRef);
			GC.KeepAlive(this);
			return res;
		}

		private void DisposeBox()
		{
			// A zero body handle means there is no transformed copy, so nothing is deleted.
			// Otherwise both transformed caches are reset after deletion.
			int transfBody = m_nativeTransfBodyCache;
			if (transfBody != 0)
			{
				NativeMethods.DeleteBody(transfBody);
				m_nativeTransfTopolCache = 0;
				m_nativeTransfBodyCache = 0;
			}
		}

		private void DisposeAll()
		{
			DisposeBox();
			m_TopolReference = null;
			m_Body = null;
		}

		internal unsafe override GeometricBody* GetNativeBody()
		{
			GeometricBody* res = Module1.GetTopolGeometricBody(GetNativeOwner());
			GC.KeepAlive(this);
			return res;
		}

		internal unsafe override int GetNativeTopol()
		{
			TopolReference reference = m_TopolReference;
			// A zero cache with a reference present triggers a native lookup, and its result is
			// stored. A topol built from a handle and body skips the lookup.
			if (reference != null && m_nativeTopolCache == 0)
				m_nativeTopolCache = Module1.GetReferenceTopol((SelScnObj*)reference.HandleForGet.ToPointer());
			GC.KeepAlive(this);
			return m_nativeTopolCache;
		}

		internal override int GetNativeTopolClass()
		{
			int res = Module1.GetTopolClass(GetNativeTopol());
			GC.KeepAlive(this);
			return res;
		}
	}
}
