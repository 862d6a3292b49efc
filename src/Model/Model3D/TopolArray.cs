/*
 * Presents one run of a model object's parent slots as an indexed array of topology items. The run
 * is chosen by a key, and the slots are read and written through the owner's
 * Get/Set/ClearParentAtIndex calls. The element count is cached: the constructor probes it once,
 * and Insert, Add, Delete and DeleteAll keep it up to date. Each mutation fires before/after
 * events around every step: whole-operation events, a move event for each one-slot shift, and
 * assign or clear events for each slot written or emptied. The class is also its own IEnumerator,
 * with a cursor separate from the iterator that GetEnumerator returns.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace SelroLia.Model.Model3D
{
    /// <include file="TopolArray.xml" path="doc/class[@name=&quot;TopolArray&quot;]/*"/>
	public partial class TopolArray : IEnumerator, IEnumerable
	{
        /* .#Интерфейс# */        /* IEnumerator - Предоставляет возможность перебора элементов коллекции.
         MoveNext, Reset, Current */

        /* IEnumerable - коллекция, допускающая перебор своих элементов. 
         Определяет метод, который возвращает перечислитель, предназначенный для итерации элементов */

        private int m_nElements; // количество объектов в массиве
        /// <summary>
        /// Cursor shared by MoveNext, Current and Reset. It starts at -1, one step before the first
        /// element.
        /// </summary>
        private int m_nElement;  // переменная для перебора элементов в цикле
        /// <summary>
        /// Key passed to every owner slot call, so all reads and writes stay within one series of
        /// parent slots.
        /// </summary>
        private IntPtr m_ParentType; // массив какой ссылки хранится

        /// <summary>
        /// Fired with (from, to) before each one-slot shift. Insert shifts upward, so to is from +
        /// 1; Delete shifts downward, so to is from - 1.
        /// </summary>
        private TopolArrayMoveBefore m_MoveBefore; // событие перемещения элемента массива ссылок до перемещения
        internal event TopolArrayMoveBefore m_TopolArrayMoveBefore
        {
            // Synchronized on an instance method locks this object, so concurrent add and remove
            // calls cannot lose a handler while Delegate.Combine and Remove build the new list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_MoveBefore = (TopolArrayMoveBefore)System.Delegate.Combine
                    (m_MoveBefore, value);
                // Keeps this object reachable until the new delegate has been stored.
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_MoveBefore = (TopolArrayMoveBefore)System.Delegate.Remove
                    (m_MoveBefore, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayMoveBefore(int value0, int value1)
        {
            // Reading the field into a local once means the null check and the call see the same
            // delegate, even if a handler is removed between them.
            TopolArrayMoveBefore __temp = m_MoveBefore;
            if (__temp != null)
                __temp(value0, value1);
        }

        /// <summary>
        /// Fired with (index, new item) just before a slot is written, by the indexer setter only
        /// for an in-range index, and by Insert and Add.
        /// </summary>
        private TopolArrayAssignBefore m_AssignBefore; // событие замещения элемента массива ссылок до замещения
        internal event TopolArrayAssignBefore m_TopolArrayAssignBefore
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AssignBefore = (TopolArrayAssignBefore)System.Delegate.Combine
                    (m_AssignBefore, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AssignBefore = (TopolArrayAssignBefore)System.Delegate.Remove
                    (m_AssignBefore, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayAssignBefore(int value0, SelroLia.Model.Model3D.Geometry.ModelTopol value1)
        {
            TopolArrayAssignBefore __temp = m_AssignBefore;
            if (__temp != null)
                __temp(value0, value1);
        }

        /// <summary>
        /// Fired with a slot index before that slot is emptied: once for the last slot in Delete,
        /// and once per slot in DeleteAll.
        /// </summary>
        private TopolArrayClearBefore m_ClearBefore; // событие очищения элемента массива ссылок до очищения
        internal event TopolArrayClearBefore m_TopolArrayClearBefore
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ClearBefore = (TopolArrayClearBefore)System.Delegate.Combine
                    (m_ClearBefore, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ClearBefore = (TopolArrayClearBefore)System.Delegate.Remove
                    (m_ClearBefore, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayClearBefore(int value0)
        {
            TopolArrayClearBefore __temp = m_ClearBefore;
            if (__temp != null)
                __temp(value0);
        }

        /// <summary>
        /// Counterpart of the move-before event, fired with the same (from, to) after the slot
        /// copy.
        /// </summary>
        private TopolArrayMoveAfter m_MoveAfter; // событие перемещения элемента массива ссылок после перемещения
        internal event TopolArrayMoveAfter m_TopolArrayMoveAfter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_MoveAfter = (TopolArrayMoveAfter)System.Delegate.Combine
                    (m_MoveAfter, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_MoveAfter = (TopolArrayMoveAfter)System.Delegate.Remove
                    (m_MoveAfter, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayMoveAfter(int value0, int value1)
        {
            TopolArrayMoveAfter __temp = m_MoveAfter;
            if (__temp != null)
                __temp(value0, value1);
        }

        /// <summary>
        /// Fired after the new reference has been written, with the same index and item as the
        /// matching assign-before call.
        /// </summary>
        private TopolArrayAssignAfter m_AssignAfter; // событие замещения элемента массива ссылок после замещения
        internal event TopolArrayAssignAfter m_TopolArrayAssignAfter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AssignAfter = (TopolArrayAssignAfter)System.Delegate.Combine
                    (m_AssignAfter, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AssignAfter = (TopolArrayAssignAfter)System.Delegate.Remove
                    (m_AssignAfter, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayAssignAfter(int value0, SelroLia.Model.Model3D.Geometry.ModelTopol value1)
        {
            TopolArrayAssignAfter __temp = m_AssignAfter;
            if (__temp != null)
                __temp(value0, value1);
        }

        /// <summary>
        /// Fired after the owner has emptied the slot, with the same index as the clear-before
        /// call.
        /// </summary>
        private TopolArrayClearAfter m_ClearAfter; // событие очищения элемента массива ссылок после очищения
        internal event TopolArrayClearAfter m_TopolArrayClearAfter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ClearAfter = (TopolArrayClearAfter)System.Delegate.Combine
                    (m_ClearAfter, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ClearAfter = (TopolArrayClearAfter)System.Delegate.Remove
                    (m_ClearAfter, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayClearAfter(int value0)
        {
            TopolArrayClearAfter __temp = m_ClearAfter;
            if (__temp != null)
                __temp(value0);
        }

        /// <summary>
        /// The setter fires this on every call, even when the index is out of range and nothing is
        /// written.
        /// </summary>
        private TopolArrayBeforeSet m_BeforeSet; // событие записи новой ссылки в массив ссылок до записи
        internal event TopolArrayBeforeSet m_TopolArrayBeforeSet
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_BeforeSet = (TopolArrayBeforeSet)System.Delegate.Combine
                    (m_BeforeSet, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_BeforeSet = (TopolArrayBeforeSet)System.Delegate.Remove
                    (m_BeforeSet, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayBeforeSet(int value0, SelroLia.Model.Model3D.Geometry.ModelTopol value1)
        {
            TopolArrayBeforeSet __temp = m_BeforeSet;
            if (__temp != null)
                __temp(value0, value1);
        }

        private TopolArrayAfterSet m_AfterSet; // событие записи новой ссылки в массив ссылок после записи
        internal event TopolArrayAfterSet m_TopolArrayAfterSet
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AfterSet = (TopolArrayAfterSet)System.Delegate.Combine
                    (m_AfterSet, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AfterSet = (TopolArrayAfterSet)System.Delegate.Remove
                    (m_AfterSet, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayAfterSet(int value0, SelroLia.Model.Model3D.Geometry.ModelTopol value1)
        {
            TopolArrayAfterSet __temp = m_AfterSet;
            if (__temp != null)
                __temp(value0, value1);
        }

        /// <summary>
        /// Fired only when Insert accepts the index, before any element is shifted.
        /// </summary>
        private TopolArrayBeforeInsert m_BeforeInsert; // событие вставки ссылки в массив ссылок до вставки
        internal event TopolArrayBeforeInsert m_TopolArrayBeforeInsert
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_BeforeInsert = (TopolArrayBeforeInsert)System.Delegate.Combine
                    (m_BeforeInsert, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_BeforeInsert = (TopolArrayBeforeInsert)System.Delegate.Remove
                    (m_BeforeInsert, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayBeforeInsert(int value0, SelroLia.Model.Model3D.Geometry.ModelTopol value1)
        {
            TopolArrayBeforeInsert __temp = m_BeforeInsert;
            if (__temp != null)
                __temp(value0, value1);
        }

        private TopolArrayAfterInsert m_AfterInsert; // событие вставки ссылки в массив ссылок после вставки
        internal event TopolArrayAfterInsert m_TopolArrayAfterInsert
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AfterInsert = (TopolArrayAfterInsert)System.Delegate.Combine
                    (m_AfterInsert, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AfterInsert = (TopolArrayAfterInsert)System.Delegate.Remove
                    (m_AfterInsert, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayAfterInsert(int value0, SelroLia.Model.Model3D.Geometry.ModelTopol value1)
        {
            TopolArrayAfterInsert __temp = m_AfterInsert;
            if (__temp != null)
                __temp(value0, value1);
        }

        /// <summary>
        /// Fired once per Add, before the assign events for the new last slot.
        /// </summary>
        private TopolArrayBeforeAdd m_BeforeAdd; // событие сложения ссылки в массив ссылок до сложения
        internal event TopolArrayBeforeAdd m_TopolArrayBeforeAdd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_BeforeAdd = (TopolArrayBeforeAdd)System.Delegate.Combine
                    (m_BeforeAdd, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_BeforeAdd = (TopolArrayBeforeAdd)System.Delegate.Remove
                    (m_BeforeAdd, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayBeforeAdd(SelroLia.Model.Model3D.Geometry.ModelTopol value0)
        {
            TopolArrayBeforeAdd __temp = m_BeforeAdd;
            if (__temp != null)
                __temp(value0);
        }

        private TopolArrayAfterAdd m_AfterAdd; // событие сложения ссылки в массив ссылок после сложения
        internal event TopolArrayAfterAdd m_TopolArrayAfterAdd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AfterAdd = (TopolArrayAfterAdd)System.Delegate.Combine
                    (m_AfterAdd, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AfterAdd = (TopolArrayAfterAdd)System.Delegate.Remove
                    (m_AfterAdd, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayAfterAdd(SelroLia.Model.Model3D.Geometry.ModelTopol value0)
        {
            TopolArrayAfterAdd __temp = m_AfterAdd;
            if (__temp != null)
                __temp(value0);
        }

        /// <summary>
        /// Fired with the requested index before the shift; out-of-range indexes fire nothing.
        /// </summary>
        private TopolArrayBeforeDelete m_BeforeDelete; // событие удаления ссылки из массива ссылок до удаления
        internal event TopolArrayBeforeDelete m_TopolArrayBeforeDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_BeforeDelete = (TopolArrayBeforeDelete)System.Delegate.Combine
                    (m_BeforeDelete, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_BeforeDelete = (TopolArrayBeforeDelete)System.Delegate.Remove
                    (m_BeforeDelete, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayBeforeDelete(int value0)
        {
            TopolArrayBeforeDelete __temp = m_BeforeDelete;
            if (__temp != null)
                __temp(value0);
        }

        private TopolArrayAfterDelete m_AfterDelete; // событие удаления ссылки из массива ссылок после удаления
        internal event TopolArrayAfterDelete m_TopolArrayAfterDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AfterDelete = (TopolArrayAfterDelete)System.Delegate.Combine
                    (m_AfterDelete, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AfterDelete = (TopolArrayAfterDelete)System.Delegate.Remove
                    (m_AfterDelete, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayAfterDelete(int value0)
        {
            TopolArrayAfterDelete __temp = m_AfterDelete;
            if (__temp != null)
                __temp(value0);
        }

        /// <summary>
        /// Fired on every DeleteAll call, even when the array is already empty.
        /// </summary>
        private TopolArrayBeforeDeleteAll m_BeforeDeleteAll; // событие удаления всех ссылок из массива ссылок до удаления
        internal event TopolArrayBeforeDeleteAll m_TopolArrayBeforeDeleteAll
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_BeforeDeleteAll = (TopolArrayBeforeDeleteAll)System.Delegate.Combine
                    (m_BeforeDeleteAll, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_BeforeDeleteAll = (TopolArrayBeforeDeleteAll)System.Delegate.Remove
                    (m_BeforeDeleteAll, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayBeforeDeleteAll()
        {
            TopolArrayBeforeDeleteAll __temp = m_BeforeDeleteAll;
            if (__temp != null)
                __temp();
        }

        private TopolArrayAfterDeleteAll m_AfterDeleteAll; // событие удаления всех ссылок из массива ссылок после удаления
        internal event TopolArrayAfterDeleteAll m_TopolArrayAfterDeleteAll
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AfterDeleteAll = (TopolArrayAfterDeleteAll)System.Delegate.Combine
                    (m_AfterDeleteAll, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AfterDeleteAll = (TopolArrayAfterDeleteAll)System.Delegate.Remove
                    (m_AfterDeleteAll, value);
                GC.KeepAlive(this);
            }
        }
        private protected void raise_m_TopolArrayAfterDeleteAll()
        {
            TopolArrayAfterDeleteAll __temp = m_AfterDeleteAll;
            if (__temp != null)
                __temp();
        }

        /* .#Свойства и конструкторы# */
        /* Индексатор - это свойство, принимающее номер элемента в массиве */

        /// <include file="TopolArray.xml" path="doc/property[@name=&quot;Item(System.Int32)&quot;]/*"/>
		public SelroLia.Model.Model3D.Geometry.ModelTopol this[int index]
		{
			// Any index outside 0..Length-1, including the cursor value -1, returns null instead
			// of throwing.
			get 
			{
				if (index >= 0 && index < m_nElements)
				{
					// The slot object is cast to TopolReference, and its Topol is the item
					// returned; a slot holding another type makes the cast throw.
					SelroLia.Model.Model3D.Geometry.ModelTopol __temp__ = ((TopolReference)m_pObject.GetParentAtIndex (m_ParentType, index)).Topol;
					GC.KeepAlive (this);
					return (__temp__);
				}

				GC.KeepAlive (this);
				return null;
			}
			set
			{
				// Order for an in-range write: BeforeSet, AssignBefore, write, AssignAfter,
				// AfterSet. Example: with Length 2, this[5] = t fires only BeforeSet(5, t) and
				// AfterSet(5, t) and changes nothing.
				if (m_BeforeSet != null)
					m_BeforeSet (index, value);

				// The setter only replaces an existing slot; it never grows the array, so Length
				// is unchanged.
				if (index >= 0 && index < m_nElements)
				{
					if (m_AssignBefore != null)
						m_AssignBefore (index, value);

					// Stores a new reference built from the item, not the item itself, which is
					// why the getter unwraps Topol.
					m_pObject.SetParentAtIndexWithFlags (m_ParentType, value.CreateReference(null), index, new IntPtr(1));

					if (m_AssignAfter != null)
						m_AssignAfter (index, value);
				}

				if (m_AfterSet != null)
					m_AfterSet (index, value);
			}
		}

        /// <include file="TopolArray.xml" path="doc/property[@name=&quot;Length&quot;]/*"/>
        public int Length
		{
			get
			{
				// Returns the cached count; slots changed on the owner without going through this
				// array are not reflected.
				return m_nElements;
			}
		}

        /// <include file="TopolArray.xml" path="doc/method[@name=&quot;Insert(System.Int32,SelroLia.Model.Model3D.Geometry.ModelTopol)&quot;]/*"/>
        public void Insert(int Index, SelroLia.Model.Model3D.Geometry.ModelTopol geom)
		{
			// Accepts only 0..Length-1, so inserting at Length (and into an empty array) does
			// nothing; Add is the way to append.
			if (Index >= 0 && Index < m_nElements)
			{
				if (m_BeforeInsert != null)
					m_BeforeInsert (Index, geom);

				// Walks from the last element down to Index so that no element is overwritten
				// before it is copied. Example: Length 3, Insert(1, g) moves 2→3, then 1→2, writes
				// g at 1 and sets Length to 4.
				for (int i = m_nElements - 1; i >= Index; i--)
				{
					if (m_MoveBefore != null)
						m_MoveBefore (i, i + 1);

					// Copies the stored slot object itself one place up; no new reference is
					// created for moved elements.
					m_pObject.SetParentAtIndexWithFlags (m_ParentType, m_pObject.GetParentAtIndex (m_ParentType, i), i + 1, new IntPtr(1));

					if (m_MoveAfter != null)
						m_MoveAfter (i, i + 1);
				}

				if (m_AssignBefore != null)
					m_AssignBefore (Index, geom);

				m_pObject.SetParentAtIndexWithFlags (m_ParentType, geom.CreateReference(null), Index, new IntPtr(1));

				if (m_AssignAfter != null)
					m_AssignAfter (Index, geom);

				// The count grows only after the write, so assign handlers still see the old
				// Length.
				m_nElements++;

				// AfterInsert is the last event, so its handlers see the final Length.
				if (m_AfterInsert != null)
					m_AfterInsert (Index, geom);
			}
		}

        /// <include file="TopolArray.xml" path="doc/method[@name=&quot;Add(SelroLia.Model.Model3D.Geometry.ModelTopol)&quot;]/*"/>
        public void Add(SelroLia.Model.Model3D.Geometry.ModelTopol geom)
		{
			// Appends at index Length with no range check. Events fire in this order: BeforeAdd,
			// AssignBefore(Length), write, AssignAfter(Length), count increment, AfterAdd.
			if (m_BeforeAdd != null)
				m_BeforeAdd (geom);

			if (m_AssignBefore != null)
				m_AssignBefore (m_nElements, geom);

			// Writing at the current count relies on the owner accepting a slot one past the last
			// filled one.
			m_pObject.SetParentAtIndexWithFlags(m_ParentType, geom.CreateReference(null), m_nElements, new IntPtr(1));

			if (m_AssignAfter != null)
				m_AssignAfter (m_nElements, geom);

			// Incremented after AssignAfter, so both assign events receive the index of the new
			// slot.
			m_nElements++;

			if (m_AfterAdd != null)
				m_AfterAdd (geom);
		}

        /// <include file="TopolArray.xml" path="doc/method[@name=&quot;Delete(System.Int32)&quot;]/*"/>
        public void Delete(int Index)
		{
			// Out-of-range indexes are ignored and fire no events.
			if (Index >= 0 && Index < m_nElements)
			{
				if (m_BeforeDelete != null)
					m_BeforeDelete (Index);

				// Shifts each later element down one place, from the low end upward. Example:
				// Length 4, Delete(1) moves 2→1 and 3→2, clears slot 3 and sets Length to 3.
				for (int i = Index + 1; i < m_nElements; i++)
				{
					if (m_MoveBefore != null)
						m_MoveBefore (i, i - 1);

					m_pObject.SetParentAtIndexWithFlags (m_ParentType, m_pObject.GetParentAtIndex (m_ParentType, i), i - 1, new IntPtr(1));

					if (m_MoveAfter != null)
						m_MoveAfter (i, i - 1);
				}

				// After the shift, the last slot holds a copy of its neighbour below, so it is
				// emptied. The clear events report that last index, not the deleted one.
				if (m_ClearBefore != null)
					m_ClearBefore (m_nElements - 1);

				m_pObject.ClearParentAtIndex (m_ParentType, m_nElements - 1);

				if (m_ClearAfter != null)
					m_ClearAfter (m_nElements - 1);

				m_nElements--;

				// AfterDelete receives the requested index after the count has already dropped.
				if (m_AfterDelete != null)
					m_AfterDelete (Index);
			}
		}

        /// <include file="TopolArray.xml" path="doc/method[@name=&quot;DeleteAll&quot;]/*"/>
        public void DeleteAll()
		{
			// Fires BeforeDeleteAll, then clear events for each slot in ascending order, resets
			// the count, and finally fires AfterDeleteAll.
			if (m_BeforeDeleteAll != null)
				m_BeforeDeleteAll ();

			for (int i = 0; i < m_nElements; i++)
			{
				if (m_ClearBefore != null)
					m_ClearBefore (i);

				// Each slot is emptied on the owner, so a new TopolArray built for the same key
				// then counts zero.
				m_pObject.ClearParentAtIndex (m_ParentType, i);

				if (m_ClearAfter != null)
					m_ClearAfter (i);
			}

			// The count is reset only after every slot has been cleared, so clear handlers still
			// see the old Length.
			m_nElements = 0;

			if (m_AfterDeleteAll!= null)
				m_AfterDeleteAll ();
		}

        /// <summary>
        /// The owner must not be null: it is used at once to count the existing elements.
        /// </summary>
        internal TopolArray(Object3D owner, IntPtr key)
        {
            m_pObject = owner;
            // Places the enumerator cursor before the first element, as Reset does.
            m_nElement = -1;
            m_ParentType = key;
            m_nElements = 0;

            // Counts the filled slots by probing upward until the first null. Example: slots 0–2
            // filled and 3 empty give probes at 1, 2 and 3, leaving the count at 3. A gap ends the
            // count early, and any slots after it are ignored.
            if (m_pObject.GetParentAtIndex (m_ParentType, 0) != null)
            {
                while (m_pObject.GetParentAtIndex (m_ParentType, ++m_nElements) != null) ;
            }
        }        
        /* .#Перечислители# */
        /// <include file="TopolArray.xml" path="doc/method[@name=&quot;GetEnumerator&quot;]/*"/>
        public virtual IEnumerator GetEnumerator()
        {
            // Returns a new iterator on each call, independent of the m_nElement cursor, so nested
            // or parallel foreach loops do not interfere.
            return EnumerateTopolItems();
        }

        private IEnumerator EnumerateTopolItems()
        {
            // Length is re-read on every step, so an Add made during enumeration extends the loop
            // and a Delete shortens it.
            for (int i = 0; i < m_nElements; i++)
                yield return this[i];
        }

        /// <include file="TopolArray.xml" path="doc/property[@name=&quot;Current&quot;]/*"/>
        public virtual Object Current
        {
            get
            {
                // Before the first MoveNext (cursor at -1) or after the end, this returns null
                // through the indexer rather than throwing.
                return this[m_nElement];
            }
        }

        /// <include file="TopolArray.xml" path="doc/method[@name=&quot;MoveNext&quot;]/*"/>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            // Pre-increments the cursor, then tests it against the count. Example: with Length 2,
            // successive calls return true (0), true (1) and false (2). Further calls keep
            // increasing the cursor and return false until Reset.
            return (++m_nElement >= 0 && m_nElement < m_nElements);
        }

        /// <include file="TopolArray.xml" path="doc/method[@name=&quot;Reset&quot;]/*"/>
        public virtual void Reset()
        {
            // Puts the cursor back before the first element, so the next MoveNext lands on index
            // 0.
            m_nElement = -1;
        }
    }
}
