/*
 * Base for all geometry wrappers. An instance is free-standing, bound to an owning model object,
 * or bound to a topology. Its Type and Method tell the native side which geometry of that owner to
 * read. GetModelData and GetModelEntity go through the topology's owner and handle when a topology
 * is set, and otherwise through the owner object with topology handle 0. The two Create factories
 * map a GeometryType to the matching owner-bound or topology-bound wrapper. Disposal follows the
 * IDisposable pattern: the finalizer calls Dispose(false), and subclasses release native resources
 * before calling the base.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Вид геометрии модели</summary>
	public enum GeometryType
	{
		/// <summary>
		/// These numbers are sent to native code as the int value of Type, so renumbering them
		/// changes what is requested.
		/// </summary>
		Undefined = 0,
		Vertex = 1,
		Edge = 2,
		Loop = 3,
		Point = 4,
		Contour = 5,
		Face = 6,
		Wire = 7,
		Direction = 8,
		Axis = 9,
		Surface = 10,
		Curve = 11
	}

	/// <summary>Базовый класс геометрии</summary>
	public abstract partial class Geometry : IDisposable
	{
		/// <summary>
		/// The constructors set at most one of m_pOwner and m_pTopol; the other stays null.
		/// </summary>
		private Object3D m_pOwner;
		private ModelTopol m_pTopol;
		private IntPtr m_Type;
		private IntPtr m_Method;

		internal Geometry()
		{
			m_pOwner = null;
			m_pTopol = null;
			m_Type = IntPtr.Zero;
			m_Method = IntPtr.Zero;
		}

		internal Geometry(Object3D pObject, IntPtr Type, IntPtr Method)
		{
			m_pOwner = pObject;
			m_pTopol = null;
			m_Type = Type;
			m_Method = Method;
		}

		internal Geometry(ModelTopol pTopol, IntPtr Type, IntPtr Method)
		{
			m_pOwner = null;
			m_pTopol = pTopol;
			m_Type = Type;
			m_Method = Method;
		}

		~Geometry()
		{
			Dispose(false);
		}

		/// <summary>Объект модели, которому принадлежит геометрия</summary>
		public Object3D Owner
		{
			get
			{
				// For topology-bound geometry the owner comes from the topology's
				// ExistentReference, not from a stored field.
				if (m_pTopol != null)
					return m_pTopol.ExistentReference;
				return m_pOwner;
			}
		}

		/// <summary>Ссылка на объект модели, задающий геометрию</summary>
		public Object3D Reference
		{
			get
			{
				// Topology-bound geometry gets a new reference from CreateReference(null) on each
				// read.
				if (m_pTopol != null)
					return m_pTopol.CreateReference(null);
				return m_pOwner;
			}
		}

		/// <summary>Топология, которой принадлежит геометрия</summary>
		public ModelTopol Topol
		{
			get { return m_pTopol; }
		}

		/// <summary>Тип геометрии у владельца</summary>
		public IntPtr Type
		{
			get { return m_Type; }
		}

		/// <summary>Способ получения геометрии у владельца</summary>
		public IntPtr Method
		{
			get { return m_Method; }
		}

		/// <summary>Запросить у владельца числовые данные геометрии</summary>
		internal unsafe bool GetModelData(double* data, int count)
		{
			bool res;
			ModelTopol topol = m_pTopol;
			// Returns false and leaves data untouched when neither a topology nor an owner is set.
			// ModelDirection and ModelBox then keep their cached values.
			if (topol != null)
				res = Module1.GetModelGeometryData(topol.GetNativeOwner(), topol.GetNativeTopol(), (int)m_Type, (int)m_Method, data, count);
			else if (m_pOwner != null)
				res = Module1.GetModelGeometryData((SelScnObj*)m_pOwner.HandleForGet.ToPointer(), 0, (int)m_Type, (int)m_Method, data, count);
			else
				res = false;
			GC.KeepAlive(this);
			return res;
		}

		/// <summary>Запросить у владельца сущность Parasolid, задающую геометрию</summary>
		internal unsafe int GetModelEntity()
		{
			// 0 stands for no entity and is also the result for unbound geometry.
			int res = 0;
			ModelTopol topol = m_pTopol;
			if (topol != null)
				res = Module1.GetModelGeometryEntity(topol.GetNativeOwner(), topol.GetNativeTopol(), (int)m_Type, (int)m_Method);
			else if (m_pOwner != null)
				res = Module1.GetModelGeometryEntity((SelScnObj*)m_pOwner.HandleForGet.ToPointer(), 0, (int)m_Type, (int)m_Method);
			GC.KeepAlive(this);
			return res;
		}

		/// <summary>
		/// Overrides refresh cached values from the model; the base does nothing.
		/// </summary>
		internal virtual void Check()
		{
		}

		internal static void ErrorFromParasolid()
		{
			throw new InvalidOperationException("Parasolid error");
		}

		internal static Geometry Create(ModelTopol pTopol, IntPtr Type, IntPtr Method)
		{
			// Types with no case here, namely Undefined, Vertex, Edge, Loop and Face, give null.
			switch ((GeometryType)(int)Type)
			{
				case GeometryType.Point:
					return new ModelPoint3D(pTopol, Method);
				case GeometryType.Contour:
					return new TopolContour(pTopol, Method);
				case GeometryType.Wire:
					return new TopolWire(pTopol, Method);
				case GeometryType.Surface:
					return new ModelSurface(pTopol, Method);
				case GeometryType.Curve:
					return new ModelCurve(pTopol, Method);
				case GeometryType.Direction:
					return new ModelDirection(pTopol, Method);
				case GeometryType.Axis:
					return new ModelAxis(pTopol, Method);
			}
			return null;
		}

		internal static Geometry Create(ModelObject pObject, IntPtr Type, IntPtr Method)
		{
			// A model object that is not an Object3D gives null.
			Object3D owner = pObject as Object3D;
			if (owner == null)
				return null;

			switch ((GeometryType)(int)Type)
			{
				case GeometryType.Point:
					return new ModelPoint3D(owner, Method);
				// Owner-bound contours and wires become body sets (ModelContour, ModelWire), while
				// the topology overload uses TopolContour and TopolWire.
				case GeometryType.Contour:
					return new ModelContour(owner, Method);
				case GeometryType.Wire:
					return new ModelWire(owner, Method);
				case GeometryType.Surface:
					return new ModelSurface(owner, Method);
				case GeometryType.Curve:
					return new ModelCurve(owner, Method);
				case GeometryType.Direction:
					return new ModelDirection(owner, Method);
				case GeometryType.Axis:
					return new ModelAxis(owner, Method);
			}
			return null;
		}

		public void Dispose()
		{
			Dispose(true);
			// Skips the finalizer, because the cleanup has already run.
			GC.SuppressFinalize(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Managed references are cleared only on explicit disposal. The finalizer path leaves
			// them alone, since those objects may already have been finalized.
			if (disposing)
			{
				m_pOwner = null;
				m_pTopol = null;
			}
		}
	}
}
