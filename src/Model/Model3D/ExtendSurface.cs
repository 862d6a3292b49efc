using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Продление поверхностей.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.ExtendSurface"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	[Obsolete("This class is obsolete and will be removed. Please use 'ExtendSurfOperation' class.")]
	public class ExtendSurface : Operation
	{
		public ExtendSurface(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Тип параметрической операции. Всегда равно ObjectType.ExtendSurface.
		/// <seealso cref="ObjectType"/>
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.ExtendSurface; } }

		/// <summary>
		/// Коллекция ребер, по которым продлеваются поверхности в текущей операции продления поверхностей.
		/// <seealso cref="EdgesArray"/>
		/// <seealso cref="ModelEdge"/>
		/// </summary>
		public EdgesArray Edges { get { EdgesArray _ = new EdgesArray(this, new IntPtr((int)_RPARAM.PARAM_EDGES_OBJECT)); GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Casts the read handle to the native operation layout. GC.KeepAlive keeps this wrapper
		/// reachable only until the cast is done, not while the caller uses the pointer.
		/// </summary>
		private unsafe ExtendSurfOper* ExtendSurfaceOperGet { get { ExtendSurfOper* _ = (ExtendSurfOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		/// <summary>
		/// Changes go through HandleForSet rather than HandleForGet, so pick the accessor that
		/// matches the intent.
		/// </summary>
		private unsafe ExtendSurfOper* ExtendSurfaceOperSet { get { ExtendSurfOper* _ = (ExtendSurfOper*)HandleForSet; GC.KeepAlive(this); return _; } }
	}
}
