/*
 * Wraps native generic-object records in GenericObjectInfo, and exposes native object containers
 * as IList<GenericObjectInfo> through the abstract GenericObjectsContainer. Each list operation
 * asks the subclass for the native container through getNativeContainer. Searching is linear and
 * compares items with op_Equality, so Add, Contains, Remove and IndexOf each cost up to one native
 * comparison per element. Enumeration re-reads Count and the indexer on every step, so changes
 * made while enumerating are seen rather than rejected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Cam;
using System.Reflection;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Класс описывает универсальный объект
	/// </summary>
	public partial class GenericObjectInfo : IDisposable
	{
		internal GenericObjectInfo(IntPtr info)
		{
			_info = info;
		}

		/// <summary>
		/// Only forgets the pointer; no native memory is freed here, and GetNative returns a null
		/// pointer afterwards.
		/// </summary>
		void Cleanup()
		{
			_info = IntPtr.Zero;
		}

		/// <summary>
		/// Объект нативный
		/// </summary>
		/// <returns>Да/Нет</returns>
		unsafe public bool IsGeometric()
		{
			// The stored pointer is reinterpreted as GenericObjectKey* for IsGeometric, IsBodyRep,
			// IsValid and IsNull, while op_Equality passes it on as GenericObjectInfo*.
			var r = GenericObjectKey2.IsGeometric((GenericObjectKey*)GetNative());
			GC.KeepAlive(this);
			return r;
		}

		/// <summary>
		/// Объект представляет композицию
		/// </summary>
		/// <returns>Да/нет</returns>
		unsafe public bool IsBodyRep()
		{
			var result = GenericObjectKey2.IsBodyRep((GenericObjectKey*)GetNative());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Валидность данных
		/// </summary>
		/// <returns>Да/нет</returns>
		unsafe public bool IsValid()
		{
			var result = GenericObjectKey2.IsValid((GenericObjectKey*)GetNative());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Не заполнена
		/// </summary>
		/// <returns>Да/нет</returns>
		unsafe public bool IsNull()
		{
			var result = GenericObjectKey2.IsNull((GenericObjectKey*)GetNative());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Оператор совпадения с другим объектом
		/// </summary>
		/// <param name="other">Другой объект</param>
		/// <returns>Результат</returns>
		unsafe public bool op_Equality(GenericObjectInfo other)
		{
			// A null other throws NullReferenceException from other.GetNative().
			var r = GenericObjectInfo2.op_Equality(GetNative(), other.GetNative());
			GC.KeepAlive(this);
			return r;
		}

		/// <summary>
		/// Получить объект модели
		/// </summary>
		unsafe public ModelObject Object
		{
			get
			{
				var r = ModelObject.FromHandle((IntPtr)GenericObjectKey2.getObject((GenericObjectKey*)GetNative()));
				GC.KeepAlive(this);
				return r;
			}
		}

		/// <summary>
		/// Получить обработку
		/// </summary>
		unsafe public IntPtr Method
		{
			get
			{
				var r = (IntPtr)GenericObjectKey2.getMethod((GenericObjectKey*)GetNative());
				GC.KeepAlive(this);
				return r;
			}
		}

		unsafe internal SelroLia.Cam.GenericObjectInfo* GetNative()
		{
			var result = (SelroLia.Cam.GenericObjectInfo*)(void*)_info;
			GC.KeepAlive(this);
			return result;
		}

		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.I1)] bool disposing)
		{
			// Cleanup runs only when disposing is true; a Dispose(false) call leaves the pointer
			// in place.
			if (disposing)
			{
				Cleanup();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		IntPtr _info;
	}

	/// <summary>
	/// Базовый класс для контейнеров
	/// </summary>
	internal abstract partial class GenericObjectsContainer : IList<GenericObjectInfo>
	{
		/// <summary>
		/// Индексатор
		/// </summary>
		public virtual unsafe GenericObjectInfo this[int index]
		{
			get
			{
				// Each read builds a new GenericObjectInfo around the element pointer, so items
				// must be compared with op_Equality, not by reference.
				var r = new GenericObjectInfo((IntPtr)getNativeContainer(false)->at(index));
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				// Replaces an item by erasing and then inserting at the same index, with no
				// duplicate check. For example, on [A,B,C], this[1]=D erases B to give [A,C], then
				// inserts D to give [A,D,C].
				RemoveAt(index);
				Insert(index, value);
			}
		}

		/// <summary>
		/// Количество объектов
		/// </summary>
		public virtual unsafe int Count
		{
			get
			{
				var r = getNativeContainer(false)->size();
				GC.KeepAlive(this);
				return r;
			}
		}

		public virtual unsafe void Insert(int index, GenericObjectInfo item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}

			getNativeContainer(true)->insert(index, item.GetNative());
			GC.KeepAlive(this);
		}

		public virtual void Add(GenericObjectInfo item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}

			// Add keeps the list free of duplicates as judged by op_Equality, but Insert and the
			// indexer setter do not.
			if (Contains(item))
			{
				throw new ArgumentException("The item is already in the collection.");
			}

			Insert(Count, item);
		}

		public virtual unsafe void RemoveAt(int index)
		{
			getNativeContainer(true)->erase(index);
			GC.KeepAlive(this);
		}

		public virtual unsafe void Clear()
		{
			getNativeContainer(true)->clear();
			GC.KeepAlive(this);
		}

		public virtual int IndexOf(GenericObjectInfo item)
		{
			// Count is read once. The scan returns the first index whose element matches by
			// op_Equality, or -1 for no match or an empty list.
			int count = Count;
			for (int i = 0; i < count; ++i)
			{
				if (this[i].op_Equality(item))
				{
					return i;
				}
			}

			return -1;
		}

		public virtual bool Contains(GenericObjectInfo item)
		{
			return IndexOf(item) >= 0;
		}

		public virtual bool Remove(GenericObjectInfo item)
		{
			int index = IndexOf(item);
			if (index < 0)
			{
				return false;
			}

			RemoveAt(index);
			return true;
		}

		/// <summary>
		/// Флаг возможности изменения
		/// </summary>
		public virtual bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get =>
				false;
		}

		public virtual void CopyTo(GenericObjectInfo[] other, int arrayIndex)
		{
			if (other == null)
			{
				throw new ArgumentNullException("The array cannot be null.");
			}

			if (arrayIndex < 0)
			{
				throw new ArgumentOutOfRangeException("The starting array index cannot be negative.");
			}

			int count = Count;
			// Written as count > Length - arrayIndex so that no addition can overflow. For
			// example, Length 5 with arrayIndex 3 leaves room for 2 items, so a count of 3 throws.
			if (count > other.Length - arrayIndex)
			{
				throw new ArgumentException("The destination array has fewer elements than the collection.");
			}

			for (int i = 0; i < count; ++i)
			{
				GenericObjectInfo item = this[i];
				other[(i + arrayIndex)] = item;
			}
		}

		public virtual IEnumerator<GenericObjectInfo> GetEnumeratorT()
		{
			return new Enumerator(this);
		}

		IEnumerator<GenericObjectInfo> IEnumerable<GenericObjectInfo>.GetEnumerator()
		{
			return GetEnumeratorT();
		}

		public virtual IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Subclasses return the native container; forSet is true for insert, erase and clear, and
		/// false for at and size.
		/// </summary>
		protected abstract unsafe SelroLia.Cam.GenericObjectContainer* getNativeContainer(
			[MarshalAs(UnmanagedType.I1)] bool forSet
		);
		

		/// <summary>
		/// Перебиратель универсальный для внутреннего использования
		/// </summary>
		public class Enumerator : IEnumerator<GenericObjectInfo>
		{
			internal Enumerator(GenericObjectsContainer objects)
			{
				_objects = objects;
				// Starts at -1 so that the first MoveNext moves to index 0.
				nCur = -1;
			}

			GenericObjectInfo IEnumerator<GenericObjectInfo>.Current
			{
				get
				{
					// Reads through the container indexer, so each access returns a new wrapper,
					// and it is meaningful only after MoveNext returned true.
					var r = _objects[nCur];
					GC.KeepAlive(this);
					return r;
				}
			}

			object IEnumerator.Current =>
				((IEnumerator<GenericObjectInfo>)this).Current;

			[return: MarshalAs(UnmanagedType.I1)]
			public virtual bool MoveNext()
			{
				// Count is re-read on each step, so removals during enumeration shorten the run
				// instead of throwing.
				nCur = nCur + 1;
				var r = nCur < _objects.Count;
				GC.KeepAlive(this);
				return r;
			}

			public virtual void Reset()
			{
				nCur = -1;
			}

			void Cleanup()
			{
			}

			protected virtual void Dispose(
				[MarshalAs(UnmanagedType.I1)] bool disposing)
			{
				if (disposing)
				{
					Cleanup();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}

			GenericObjectsContainer _objects;
			int nCur;
		}
	}

	/// <summary>
	/// Temp for Cam tools fixture objects
	/// </summary>
	[DefaultMember("Item")]
	internal sealed partial class FixtureObjects : GenericObjectsContainer
	{
		internal FixtureObjects(Fixture fixture)
		{
			_fixture = fixture;
		}

		Fixture _fixture;

		protected sealed override unsafe SelroLia.Cam.GenericObjectContainer* getNativeContainer(
			[MarshalAs(UnmanagedType.I1)] bool forSet)
		{
			// The pointer from Fixture.GetNative is cast to a container pointer, and forSet is
			// passed through to the fixture.
			var r = (SelroLia.Cam.GenericObjectContainer*)_fixture.GetNative(forSet);
			GC.KeepAlive(this);
			return r;
		}
	}
}
