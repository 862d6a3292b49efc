/*
 * Base for work surfaces that exposes the handle as a Workplane pointer and reads or writes the
 * surface's page through Module1. Each accessor calls GC.KeepAlive(this) after the native call, so
 * the object stays reachable until that call has returned.
 */
using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Базовый класс рабочих поверхностей (рабочих плоскостей и пространственных поверхностей).
	/// </summary>
	public abstract class WorkSurface : Construction3D
	{
		internal WorkSurface(IntPtr Handle, bool fAddToContainer) : base(Handle, fAddToContainer)
		{
		}

		internal WorkSurface(IntPtr Handle) : base(Handle, false)
		{
		}

		internal WorkSurface(Document Doc, ObjectType type) : base(Doc, type)
		{
		}

		internal unsafe global::Workplane* WorkSurfaceGet
		{
			get
			{
				global::Workplane* pReturnValue = (global::Workplane*)(IntPtr)HandleForGet;
				GC.KeepAlive(this);
				return pReturnValue;
			}
		}

		/// <summary>
		/// Страница, на которой расположена рабочая поверхность.
		/// </summary>
		public unsafe Page Page
		{
			get
			{
				// The as cast gives null when the native page handle maps to an object that is not
				// a Page.
				Page pReturnValue = ModelObject.FromHandle(new IntPtr(Module1.GetWorkSurfacePage(ConstructionGet))) as Page;
				GC.KeepAlive(this);
				return pReturnValue;
			}
			set
			{
				// A null page is sent as a null STATUS pointer. The page's read handle is passed,
				// while the surface's write handle is used.
				Module1.SetWorkSurfacePage(ConstructionSet, value != null ? (STATUS*)value.HandleForGet : null);
				GC.KeepAlive(this);
			}
		}
	}
}
