/*
 * Wraps a native assembly-component handle kept by the Object3D base. Two properties cast that
 * handle to a typed pointer, one for reading and one for writing, and GetName reads the component
 * name through the read pointer.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Model.Model3D.Geometry;

	/// <summary>
	/// Компонент сборки.
	/// </summary>
	public class AssemblyComponent : Object3D
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		internal AssemblyComponent(IntPtr Handle, Boolean fAddToContainer)
			: base(Handle, fAddToContainer)
		{ }
		
		/// <summary>
		/// Конструктор.
		/// </summary>
		internal AssemblyComponent(IntPtr Handle)
			: base(Handle, false)
		{ }

		/// <summary>
		/// The finally keeps this wrapper reachable until the handle has been cast, so it cannot be
		/// collected mid-access.
		/// </summary>
		internal unsafe tf3d.AssemblyComponent * AssemblyComponentGet
		{
			get
			{
				void *handle = (void *)HandleForGet;
				try
				{
					return (tf3d.AssemblyComponent *)handle;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		internal unsafe tf3d.AssemblyComponent * AssemblyComponentSet
		{
			get
			{
				void *handle = (void *)HandleForSet;
				try
				{
					return (tf3d.AssemblyComponent *)handle;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		internal unsafe String GetName()
		{
			String name = Module1.AssemblyComponent_GetName(AssemblyComponentGet);
			// Keeps the wrapper reachable until the native name call has returned.
			GC.KeepAlive(this);
			return name;
		}
	}

}
