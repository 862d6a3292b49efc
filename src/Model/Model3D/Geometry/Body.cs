/*
 * Wraps Parasolid bodies. Empty marker interfaces tag wire, sheet, solid and contour geometry.
 * BaseBody runs a kernel check on whatever handle a subclass reports. Body owns one handle, which
 * it may replace with a copy from Module1.pah at construction and passes to Module1.oyo on
 * disposal. ModelBody and ModelBodies hold no handle: they ask the owning model object for it by
 * set Method and index on every read, so a missing owner yields 0 handles and a count of 0.
 * ModelBodies is both an IEnumerable that returns a separate iterator and its own IEnumerator with
 * a shared cursor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Каркасная геометрия</summary>
	public interface Wire
	{
	}

	/// <summary>Листовая геометрия</summary>
	public interface Sheet
	{
	}

	/// <summary>Твердотельная геометрия</summary>
	public interface Solid
	{
	}

	/// <summary>Контур</summary>
	public interface Contour
	{
	}

	/// <summary>Базовый класс тела</summary>
	public abstract class BaseBody : Geometry
	{
		internal BaseBody()
		{
		}

		internal BaseBody(Object3D pObject, IntPtr Type, IntPtr Method) : base(pObject, Type, Method)
		{
		}

		/// <summary>Тело Parasolid</summary>
		public abstract int BodyHandle { get; }

		/// <summary>Проверка тела</summary>
		public unsafe new ICollection<CheckResult> Check()
		{
			// A zero handle gives an empty list. Otherwise Module1.CheckBody returns the fault
			// count, and each fault is read by index with its entity written through a pointer,
			// giving one CheckResult per fault.
			List<CheckResult> results = new List<CheckResult>();
			int body = BodyHandle;
			if (body != 0)
			{
				int count = Module1.CheckBody(body);
				for (int i = 0; i < count; i++)
				{
					int entity = 0;
					int state = Module1.GetBodyCheckFault(body, i, &entity);
					results.Add(new CheckResult(state, entity));
				}
			}
			// Keeps this wrapper reachable until the native calls using its handle have returned,
			// so its finalizer cannot dispose the handle while they run.
			GC.KeepAlive(this);
			return results;
		}

		/// <summary>Вид соударения тел</summary>
		public enum TypeOfClash
		{
		}

		/// <summary>Результат проверки тела</summary>
		public class CheckResult
		{
			/// <summary>
			/// Fault state code and entity handle exactly as the kernel returned them; they are
			/// read-only after construction.
			/// </summary>
			private int m_State;
			private int m_Entity;

			internal CheckResult(int state, int entity)
			{
				m_State = state;
				m_Entity = entity;
			}

			public int State
			{
				get { return m_State; }
			}

			public int Entity
			{
				get { return m_Entity; }
			}
		}

		/// <summary>Результаты проверки тела</summary>
		public class CheckBodyResults
		{
			/// <summary>
			/// Pairs a body with the results of checking it; both are stored as given, including
			/// null.
			/// </summary>
			private BaseBody m_pBody;
			private ICollection<CheckResult> m_Results;

			public CheckBodyResults(BaseBody body, ICollection<CheckResult> results)
			{
				m_pBody = body;
				m_Results = results;
			}

			public BaseBody Body
			{
				get { return m_pBody; }
			}

			public ICollection<CheckResult> Results
			{
				get { return m_Results; }
			}
		}
	}

	/// <summary>Тело</summary>
	public class Body : BaseBody
	{
		/// <summary>
		/// Kernel handle held by this wrapper, where 0 means none. Detach and Dispose both set it
		/// back to 0.
		/// </summary>
		internal int m_Body;

		public Body(int body, [MarshalAs(UnmanagedType.U1)] bool makeCopy)
		{
			// flag stays false if any step in the try throws, and the finally then runs the base
			// cleanup for the half-built object.
			bool flag = false;
			try
			{
				m_Body = body;
				// With makeCopy the wrapper keeps the handle returned by Module1.pah instead of
				// the caller's. A 0 handle is stored as is and never passed on.
				if (body != 0 && makeCopy)
					m_Body = Module1.pah(body);
				GC.KeepAlive(this);
				flag = true;
			}
			finally
			{
				if (!flag)
					base.Dispose(true);
			}
		}

		public override int BodyHandle
		{
			get { return m_Body; }
		}

		/// <summary>
		/// Skips the native call when no handle is held.
		/// </summary>
		internal void Actualize()
		{
			if (m_Body != 0)
				Module1.ActualizeBody(m_Body);
			GC.KeepAlive(this);
		}

		internal int Detach()
		{
			// Hands the handle to the caller and clears the field, so a later Dispose no longer
			// passes it to oyo.
			int body = m_Body;
			m_Body = 0;
			return body;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				// The handle goes to oyo at most once, because the field is zeroed right after.
				// The base cleanup runs in the finally even if the native call throws.
				int body = m_Body;
				if (body != 0)
				{
					Module1.oyo(body);
					m_Body = 0;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}

	/// <summary>Тело модели</summary>
	public class ModelBody : BaseBody
	{
		/// <summary>
		/// Only the set and the index are stored. BodyHandle returns whatever the set reports for
		/// that index at the moment of reading.
		/// </summary>
		private ModelBodies m_pBodies;
		private int m_nIndex;

		internal ModelBody(ModelBodies bodies, int index)
		{
			m_pBodies = bodies;
			m_nIndex = index;
		}

		public override int BodyHandle
		{
			get
			{
				int body = m_pBodies.GetNativeBody(m_nIndex);
				GC.KeepAlive(this);
				return body;
			}
		}

		internal unsafe SelScnObj* GetNativeOwner()
		{
			// Returns null when the set has no owner left.
			Object3D owner = m_pBodies.Owner;
			if (owner == null)
				return null;
			return (SelScnObj*)owner.HandleForGet.ToPointer();
		}
	}

	/// <summary>Набор тел модели</summary>
	public abstract class ModelBodies : Geometry, IEnumerable, IEnumerator
	{
		/// <summary>
		/// Cursor for the IEnumerator members. It is -1 before the first MoveNext, and
		/// GetEnumerator and Reset put it back to -1.
		/// </summary>
		private int m_nElement;

		internal ModelBodies(Object3D pObject, IntPtr Type, IntPtr Method) : base(pObject, Type, Method)
		{
			m_nElement = -1;
		}

		internal unsafe int GetNativeBody(int index)
		{
			// An absent owner gives 0. Otherwise the owner's native object is asked for the body
			// at index, using this set's Method.
			Object3D owner = Owner;
			if (owner == null)
				return 0;
			int body = Module1.GetModelBody((SelScnObj*)owner.HandleForGet.ToPointer(), (int)Method, index);
			GC.KeepAlive(this);
			return body;
		}

		/// <summary>Количество тел</summary>
		public unsafe int Length
		{
			get
			{
				// An absent owner reports zero bodies. Otherwise the count comes from the native
				// object for this set's Method.
				Object3D owner = Owner;
				if (owner == null)
					return 0;
				int count = Module1.GetModelBodyCount((SelScnObj*)owner.HandleForGet.ToPointer(), (int)Method);
				GC.KeepAlive(this);
				return count;
			}
		}

		public ModelBody this[int index]
		{
			get
			{
				// An index outside the range gives null instead of throwing. Length is queried
				// afresh on each access, so with 3 bodies, index 3 or -1 gives null.
				if (index >= 0 && index < Length)
					return new ModelBody(this, index);
				return null;
			}
		}

		public virtual IEnumerator GetEnumerator()
		{
			// Resets the shared cursor but returns a separate iterator, so a foreach loop does not
			// move Current or MoveNext.
			m_nElement = -1;
			return EnumerateBodies();
		}

		private IEnumerator EnumerateBodies()
		{
			// Length is re-read on every pass, so a change in the body count during the loop
			// changes where the loop stops.
			for (int i = 0; i < Length; i++)
				yield return this[i];
		}

		public virtual object Current
		{
			// Before the first MoveNext or after the end, the cursor is out of range and the
			// indexer returns null.
			get { return this[m_nElement]; }
		}

		public virtual bool MoveNext()
		{
			// Increments before testing, so the first call checks index 0. With 2 bodies the calls
			// return true, true, then false.
			return ++m_nElement < Length;
		}

		public virtual void Reset()
		{
			m_nElement = -1;
		}
	}

	/// <summary>Каркасные тела модели</summary>
	public class ModelWire : ModelBodies, Wire
	{
		internal ModelWire(Object3D pObject, IntPtr Method) : base(pObject, (IntPtr)(int)GeometryType.Wire, Method)
		{
		}
	}

	/// <summary>Листовые тела модели</summary>
	public class ModelSheet : ModelBodies, Sheet
	{
		/// <summary>
		/// Type is IntPtr.Zero, which casts to GeometryType.Undefined; ModelSolid does the same.
		/// </summary>
		internal ModelSheet(Object3D pObject, IntPtr Method) : base(pObject, IntPtr.Zero, Method)
		{
		}
	}

	/// <summary>Твердые тела модели</summary>
	public class ModelSolid : ModelBodies, Solid
	{
		internal ModelSolid(Object3D pObject, IntPtr Method) : base(pObject, IntPtr.Zero, Method)
		{
		}
	}

	/// <summary>Контур модели</summary>
	public class ModelContour : ModelBodies, Contour
	{
		internal ModelContour(Object3D pObject, IntPtr Method) : base(pObject, (IntPtr)(int)GeometryType.Contour, Method)
		{
		}
	}

	/// <summary>Каркас, заданный топологией</summary>
	public class TopolWire : Geometry, Wire
	{
		/// <summary>
		/// Bound to a topology rather than an owner object, so Owner and the native lookups go
		/// through that topology.
		/// </summary>
		internal TopolWire(ModelTopol pTopol, IntPtr Method) : base(pTopol, (IntPtr)(int)GeometryType.Wire, Method)
		{
		}
	}

	/// <summary>Контур, заданный топологией</summary>
	public class TopolContour : Geometry, Contour
	{
		internal TopolContour(ModelTopol pTopol, IntPtr Method) : base(pTopol, (IntPtr)(int)GeometryType.Contour, Method)
		{
		}
	}
}
