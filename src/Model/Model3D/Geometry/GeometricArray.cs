/*
 * Presents the geometry slots an Object3D keeps under one parent key as an ordered, resizable
 * array. Storage stays in the Object3D: reads go through GetParentGeometryAtIndex, writes through
 * SetParentGeometryAtIndexWithFlags and removals through ClearParentGeometryAtIndex. The element
 * count is held here, found at construction by probing GetParentAtIndex until it returns null and
 * then changed by Add, Insert, Delete and DeleteAll. Those methods and the Element setter each
 * report through before/after delegate pairs in a fixed order, and shifting operations report
 * every single-slot move. It is both an IEnumerable with an independent iterator and an
 * IEnumerator with one shared cursor.
 */
namespace SelroLia.Model.Model3D.Geometry
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public abstract partial class GeometricArray : IEnumerable, IEnumerator
    {
        /// <summary>
        /// Cached count kept in m_nElements; the getter does not query the Object3D.
        /// </summary>
        public int Length
        {
            get
            {
                return this.m_nElements;
            }
        }
        
        /// <summary>
        /// Shifts the elements at index and above up one slot, writes geom at index and grows the
        /// count. Hooks fire as BeforeInsert, then MoveBefore/move/MoveAfter for each shifted slot,
        /// then AssignBefore/write/AssignAfter, the count increment and AfterInsert. Example: with
        /// Length 3, Insert(1, g) moves slot 2 to 3, then 1 to 2, writes g at 1 and leaves Length
        /// 4.
        /// </summary>
        public void Insert(int index, Geometry geom)
        {
            // Only an existing index is accepted, so an index equal to Length is rejected and
            // appending goes through Add; an out-of-range index returns silently with no hooks
            // raised.
            if (index >= 0 && index < this.m_nElements)
            {
                GeometricArrayBeforeInsert beforeInsert = this.m_BeforeInsert;
                if (beforeInsert != null)
                {
                    beforeInsert(index, geom);
                }
                // Walks from the last element down to index so each slot is copied upward before
                // it is overwritten; walking upward would copy one element across the whole range.
                int i = this.m_nElements - 1;
                if (i >= index)
                {
                    do
                    {
                        GeometricArrayMoveBefore moveBefore = this.m_MoveBefore;
                        if (moveBefore != null)
                        {
                            moveBefore(i, i + 1);
                        }
                        Object3D object3D = this.m_pObject;
                        nint parentType = this.m_ParentType;
                        nint flags = new System.IntPtr(1);
                        object3D.SetParentGeometryAtIndexWithFlags(parentType, object3D.GetParentGeometryAtIndex(parentType, i), i + 1, flags);
                        GeometricArrayMoveAfter moveAfter = this.m_MoveAfter;
                        if (moveAfter != null)
                        {
                            moveAfter(i, i + 1);
                        }
                        i--;
                    }
                    while (i >= index);
                }
                // The new element is written only after the shift has vacated slot index.
                GeometricArrayAssignBefore assignBefore = this.m_AssignBefore;
                if (assignBefore != null)
                {
                    assignBefore(index, geom);
                }
                Object3D owner = this.m_pObject;
                nint parentKey = this.m_ParentType;
                nint assignFlags = new System.IntPtr(1);
                owner.SetParentGeometryAtIndexWithFlags(parentKey, geom, index, assignFlags);
                GeometricArrayAssignAfter assignAfter = this.m_AssignAfter;
                if (assignAfter != null)
                {
                    assignAfter(index, geom);
                }
                // Incremented after AssignAfter, so assign handlers still see the old Length while
                // AfterInsert sees the new one.
                this.m_nElements++;
                GeometricArrayAfterInsert afterInsert = this.m_AfterInsert;
                if (afterInsert != null)
                {
                    afterInsert(index, geom);
                }
            }
        }
        
        /// <summary>
        /// Appends geom in the slot just past the last element with no range check, raising
        /// BeforeAdd, then AssignBefore/AssignAfter with the new index, then AfterAdd once the
        /// count has grown. Example: with Length 2 the write goes to slot 2 and Length becomes 3.
        /// </summary>
        public void Add(Geometry geom)
        {
            GeometricArrayBeforeAdd beforeAdd = this.m_BeforeAdd;
            if (beforeAdd != null)
            {
                beforeAdd(geom);
            }
            GeometricArrayAssignBefore assignBefore = this.m_AssignBefore;
            if (assignBefore != null)
            {
                assignBefore(this.m_nElements, geom);
            }
            Object3D object3D = this.m_pObject;
            nint parentType = this.m_ParentType;
            nint flags = new System.IntPtr(1);
            object3D.SetParentGeometryAtIndexWithFlags(parentType, geom, this.m_nElements, flags);
            GeometricArrayAssignAfter assignAfter = this.m_AssignAfter;
            if (assignAfter != null)
            {
                assignAfter(this.m_nElements, geom);
            }
            this.m_nElements++;
            GeometricArrayAfterAdd afterAdd = this.m_AfterAdd;
            if (afterAdd != null)
            {
                afterAdd(geom);
            }
        }
        
        /// <summary>
        /// Removes the element at index by moving every later element down one slot, clearing the
        /// now-duplicated last slot and shrinking the count. Example: with Length 4, Delete(1)
        /// moves 2 to 1 and 3 to 2, clears slot 3 and leaves Length 3; deleting the last element
        /// skips the moves and clears it directly. An out-of-range index does nothing and raises no
        /// hooks.
        /// </summary>
        public void Delete(int index)
        {
            if (index >= 0 && index < this.m_nElements)
            {
                GeometricArrayBeforeDelete beforeDelete = this.m_BeforeDelete;
                if (beforeDelete != null)
                {
                    beforeDelete(index);
                }
                // Ascending order reads each slot before the next move overwrites it.
                int i = index + 1;
                if (i < this.m_nElements)
                {
                    do
                    {
                        GeometricArrayMoveBefore moveBefore = this.m_MoveBefore;
                        if (moveBefore != null)
                        {
                            moveBefore(i, i - 1);
                        }
                        Object3D object3D = this.m_pObject;
                        nint parentType = this.m_ParentType;
                        nint flags = new System.IntPtr(1);
                        object3D.SetParentGeometryAtIndexWithFlags(parentType, object3D.GetParentGeometryAtIndex(parentType, i), i - 1, flags);
                        GeometricArrayMoveAfter moveAfter = this.m_MoveAfter;
                        if (moveAfter != null)
                        {
                            moveAfter(i, i - 1);
                        }
                        i++;
                    }
                    while (i < this.m_nElements);
                }
                // Clear hooks receive the index of the cleared last slot, not the deleted index;
                // only BeforeDelete and AfterDelete carry the deleted index.
                GeometricArrayClearBefore clearBefore = this.m_ClearBefore;
                if (clearBefore != null)
                {
                    clearBefore(this.m_nElements - 1);
                }
                Object3D owner = this.m_pObject;
                nint parentKey = this.m_ParentType;
                owner.ClearParentGeometryAtIndex(parentKey, this.m_nElements - 1);
                GeometricArrayClearAfter clearAfter = this.m_ClearAfter;
                if (clearAfter != null)
                {
                    clearAfter(this.m_nElements - 1);
                }
                this.m_nElements--;
                GeometricArrayAfterDelete afterDelete = this.m_AfterDelete;
                if (afterDelete != null)
                {
                    afterDelete(index);
                }
            }
        }
        
        /// <summary>
        /// Clears slots from first to last and resets the count to zero; BeforeDeleteAll and
        /// AfterDeleteAll fire even when the array is already empty, with no clear hooks between
        /// them.
        /// </summary>
        public void DeleteAll()
        {
            GeometricArrayBeforeDeleteAll beforeDeleteAll = this.m_BeforeDeleteAll;
            if (beforeDeleteAll != null)
            {
                beforeDeleteAll();
            }
            int i = 0;
            if (0 < this.m_nElements)
            {
                do
                {
                    GeometricArrayClearBefore clearBefore = this.m_ClearBefore;
                    if (clearBefore != null)
                    {
                        clearBefore(i);
                    }
                    Object3D object3D = this.m_pObject;
                    nint parentType = this.m_ParentType;
                    object3D.ClearParentGeometryAtIndex(parentType, i);
                    GeometricArrayClearAfter clearAfter = this.m_ClearAfter;
                    if (clearAfter != null)
                    {
                        clearAfter(i);
                    }
                    i++;
                }
                while (i < this.m_nElements);
            }
            // Reset only after every slot is cleared, so clear handlers still see the old Length.
            this.m_nElements = 0;
            GeometricArrayAfterDeleteAll afterDeleteAll = this.m_AfterDeleteAll;
            if (afterDeleteAll != null)
            {
                afterDeleteAll();
            }
        }
        
        /// <summary>
        /// Binds the array to the slots pObject keeps under Key and counts the leading run of
        /// occupied slots.
        /// </summary>
        internal GeometricArray(Object3D pObject, nint Key)
        {
            this.m_pObject = pObject;
            // -1 places the shared cursor before the first element, so the first MoveNext lands on
            // index 0.
            this.m_nElement = -1;
            this.m_ParentType = Key;
            this.m_nElements = 0;
            // Counting stops at the first index where GetParentAtIndex returns null. Example:
            // occupied slots 0, 1 and 2 with slot 3 empty give a count of 3; an empty slot 0 gives
            // 0 whatever follows it.
            if (this.m_pObject.GetParentAtIndex(this.m_ParentType, 0) != null)
            {
                do
                {
                    int count = this.m_nElements + 1;
                    this.m_nElements = count;
                }
                while (this.m_pObject.GetParentAtIndex(this.m_ParentType, this.m_nElements) != null);
            }
        }
        
        /// <summary>
        /// Each call yields a fresh iterator with its own index, untouched by MoveNext and Reset;
        /// it reads m_nElements on every step and yields elements typed as Geometry through the
        /// Element indexer.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            for (int i = 0; i < this.m_nElements; i++)
            {
                yield return this[i];
            }
        }
        
        /// <summary>
        /// Reads the slot at the shared cursor; before the first MoveNext or past the end, the
        /// indexer yields null instead of throwing.
        /// </summary>
        public virtual object Current
        {
            get
            {
                return this[this.m_nElement];
            }
        }
        
        /// <summary>
        /// Advances the cursor even past the end, so after the first false it keeps returning false
        /// until Reset. The cursor belongs to the instance, so every caller that uses the array as
        /// an IEnumerator moves the same position. The result is marshaled as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            int next = this.m_nElement + 1;
            this.m_nElement = next;
            bool hasNext;
            if (next >= 0 && next < this.m_nElements)
            {
                hasNext = true;
            }
            else
            {
                hasNext = false;
            }
            return hasNext;
        }
        
        /// <summary>
        /// Returns the cursor to -1 so the next MoveNext starts again at index 0.
        /// </summary>
        public virtual void Reset()
        {
            this.m_nElement = -1;
        }
        
        /// <summary>
        /// Each accessor combines or removes the handler while holding a lock on this instance
        /// (Synchronized) and calls GC.KeepAlive so the instance stays reachable until the accessor
        /// ends. MoveBefore receives (from, to) before each single-slot move: Insert passes (i, i +
        /// 1) and Delete passes (i, i - 1).
        /// </summary>
        internal event GeometricArrayMoveBefore m_GeometricArrayMoveBefore
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_MoveBefore = (GeometricArrayMoveBefore)Delegate.Combine(this.m_MoveBefore, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_MoveBefore = (GeometricArrayMoveBefore)Delegate.Remove(this.m_MoveBefore, value);
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Each raise helper copies the delegate to a local before testing it, so a handler removed
        /// between the test and the call cannot cause a null invocation; the mutation methods
        /// inline the same pattern.
        /// </summary>
        [SpecialName]
        private protected void raise_m_GeometricArrayMoveBefore(int value0, int value1)
        {
            GeometricArrayMoveBefore handler = this.m_MoveBefore;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// AssignBefore gets (index, geometry) just before a slot is written by Insert, Add or the
        /// Element setter.
        /// </summary>
        internal event GeometricArrayAssignBefore m_GeometricArrayAssignBefore
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_AssignBefore = (GeometricArrayAssignBefore)Delegate.Combine(this.m_AssignBefore, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_AssignBefore = (GeometricArrayAssignBefore)Delegate.Remove(this.m_AssignBefore, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayAssignBefore(int value0, Geometry value1)
        {
            GeometricArrayAssignBefore handler = this.m_AssignBefore;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// ClearBefore gets a slot index just before that slot is cleared: the last slot in Delete,
        /// and each slot in turn in DeleteAll.
        /// </summary>
        internal event GeometricArrayClearBefore m_GeometricArrayClearBefore
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_ClearBefore = (GeometricArrayClearBefore)Delegate.Combine(this.m_ClearBefore, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_ClearBefore = (GeometricArrayClearBefore)Delegate.Remove(this.m_ClearBefore, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayClearBefore(int value0)
        {
            GeometricArrayClearBefore handler = this.m_ClearBefore;
            if (handler != null)
            {
                handler(value0);
            }
        }
        
        /// <summary>
        /// MoveAfter receives the same (from, to) pair as MoveBefore, raised once the slot has been
        /// copied.
        /// </summary>
        internal event GeometricArrayMoveAfter m_GeometricArrayMoveAfter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_MoveAfter = (GeometricArrayMoveAfter)Delegate.Combine(this.m_MoveAfter, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_MoveAfter = (GeometricArrayMoveAfter)Delegate.Remove(this.m_MoveAfter, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayMoveAfter(int value0, int value1)
        {
            GeometricArrayMoveAfter handler = this.m_MoveAfter;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// AssignAfter gets the same (index, geometry) as AssignBefore after the write and before
        /// any count change.
        /// </summary>
        internal event GeometricArrayAssignAfter m_GeometricArrayAssignAfter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_AssignAfter = (GeometricArrayAssignAfter)Delegate.Combine(this.m_AssignAfter, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_AssignAfter = (GeometricArrayAssignAfter)Delegate.Remove(this.m_AssignAfter, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayAssignAfter(int value0, Geometry value1)
        {
            GeometricArrayAssignAfter handler = this.m_AssignAfter;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// ClearAfter gets the cleared index after ClearParentGeometryAtIndex and before the count
        /// shrinks.
        /// </summary>
        internal event GeometricArrayClearAfter m_GeometricArrayClearAfter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_ClearAfter = (GeometricArrayClearAfter)Delegate.Combine(this.m_ClearAfter, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_ClearAfter = (GeometricArrayClearAfter)Delegate.Remove(this.m_ClearAfter, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayClearAfter(int value0)
        {
            GeometricArrayClearAfter handler = this.m_ClearAfter;
            if (handler != null)
            {
                handler(value0);
            }
        }
        
        /// <summary>
        /// BeforeSet is raised by the Element setter before its range check, so it fires even for
        /// an index that the setter then ignores.
        /// </summary>
        internal event GeometricArrayBeforeSet m_GeometricArrayBeforeSet
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_BeforeSet = (GeometricArrayBeforeSet)Delegate.Combine(this.m_BeforeSet, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_BeforeSet = (GeometricArrayBeforeSet)Delegate.Remove(this.m_BeforeSet, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayBeforeSet(int value0, Geometry value1)
        {
            GeometricArrayBeforeSet handler = this.m_BeforeSet;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// AfterSet ends every Element setter call, including calls whose index was out of range
        /// and wrote nothing.
        /// </summary>
        internal event GeometricArrayAfterSet m_GeometricArrayAfterSet
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_AfterSet = (GeometricArrayAfterSet)Delegate.Combine(this.m_AfterSet, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_AfterSet = (GeometricArrayAfterSet)Delegate.Remove(this.m_AfterSet, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayAfterSet(int value0, Geometry value1)
        {
            GeometricArrayAfterSet handler = this.m_AfterSet;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// BeforeInsert fires only for an accepted index, before any shifting.
        /// </summary>
        internal event GeometricArrayBeforeInsert m_GeometricArrayBeforeInsert
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_BeforeInsert = (GeometricArrayBeforeInsert)Delegate.Combine(this.m_BeforeInsert, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_BeforeInsert = (GeometricArrayBeforeInsert)Delegate.Remove(this.m_BeforeInsert, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayBeforeInsert(int value0, Geometry value1)
        {
            GeometricArrayBeforeInsert handler = this.m_BeforeInsert;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// AfterInsert fires last in Insert, after the count has grown.
        /// </summary>
        internal event GeometricArrayAfterInsert m_GeometricArrayAfterInsert
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_AfterInsert = (GeometricArrayAfterInsert)Delegate.Combine(this.m_AfterInsert, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_AfterInsert = (GeometricArrayAfterInsert)Delegate.Remove(this.m_AfterInsert, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayAfterInsert(int value0, Geometry value1)
        {
            GeometricArrayAfterInsert handler = this.m_AfterInsert;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        
        /// <summary>
        /// BeforeAdd gets the geometry before the append; Add has no range check, so the hook fires
        /// on every Add call.
        /// </summary>
        internal event GeometricArrayBeforeAdd m_GeometricArrayBeforeAdd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_BeforeAdd = (GeometricArrayBeforeAdd)Delegate.Combine(this.m_BeforeAdd, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_BeforeAdd = (GeometricArrayBeforeAdd)Delegate.Remove(this.m_BeforeAdd, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayBeforeAdd(Geometry value0)
        {
            GeometricArrayBeforeAdd handler = this.m_BeforeAdd;
            if (handler != null)
            {
                handler(value0);
            }
        }
        
        /// <summary>
        /// AfterAdd fires after the count has grown, so Length already includes the new element.
        /// </summary>
        internal event GeometricArrayAfterAdd m_GeometricArrayAfterAdd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_AfterAdd = (GeometricArrayAfterAdd)Delegate.Combine(this.m_AfterAdd, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_AfterAdd = (GeometricArrayAfterAdd)Delegate.Remove(this.m_AfterAdd, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayAfterAdd(Geometry value0)
        {
            GeometricArrayAfterAdd handler = this.m_AfterAdd;
            if (handler != null)
            {
                handler(value0);
            }
        }
        
        /// <summary>
        /// BeforeDelete gets the deleted index before any element moves; an out-of-range index
        /// raises nothing.
        /// </summary>
        internal event GeometricArrayBeforeDelete m_GeometricArrayBeforeDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_BeforeDelete = (GeometricArrayBeforeDelete)Delegate.Combine(this.m_BeforeDelete, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_BeforeDelete = (GeometricArrayBeforeDelete)Delegate.Remove(this.m_BeforeDelete, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayBeforeDelete(int value0)
        {
            GeometricArrayBeforeDelete handler = this.m_BeforeDelete;
            if (handler != null)
            {
                handler(value0);
            }
        }
        
        /// <summary>
        /// AfterDelete gets the original deleted index after the count has shrunk.
        /// </summary>
        internal event GeometricArrayAfterDelete m_GeometricArrayAfterDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_AfterDelete = (GeometricArrayAfterDelete)Delegate.Combine(this.m_AfterDelete, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_AfterDelete = (GeometricArrayAfterDelete)Delegate.Remove(this.m_AfterDelete, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayAfterDelete(int value0)
        {
            GeometricArrayAfterDelete handler = this.m_AfterDelete;
            if (handler != null)
            {
                handler(value0);
            }
        }
        
        /// <summary>
        /// BeforeDeleteAll fires at the start of every DeleteAll call, including calls on an empty
        /// array.
        /// </summary>
        internal event GeometricArrayBeforeDeleteAll m_GeometricArrayBeforeDeleteAll
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_BeforeDeleteAll = (GeometricArrayBeforeDeleteAll)Delegate.Combine(this.m_BeforeDeleteAll, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_BeforeDeleteAll = (GeometricArrayBeforeDeleteAll)Delegate.Remove(this.m_BeforeDeleteAll, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayBeforeDeleteAll()
        {
            GeometricArrayBeforeDeleteAll handler = this.m_BeforeDeleteAll;
            if (handler != null)
            {
                handler();
            }
        }
        
        /// <summary>
        /// AfterDeleteAll fires after the count has been reset to zero.
        /// </summary>
        internal event GeometricArrayAfterDeleteAll m_GeometricArrayAfterDeleteAll
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_AfterDeleteAll = (GeometricArrayAfterDeleteAll)Delegate.Combine(this.m_AfterDeleteAll, value);
                GC.KeepAlive(this);
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_AfterDeleteAll = (GeometricArrayAfterDeleteAll)Delegate.Remove(this.m_AfterDeleteAll, value);
                GC.KeepAlive(this);
            }
        }
        
        [SpecialName]
        private protected void raise_m_GeometricArrayAfterDeleteAll()
        {
            GeometricArrayAfterDeleteAll handler = this.m_AfterDeleteAll;
            if (handler != null)
            {
                handler();
            }
        }
        
        /// <summary>
        /// IndexerName makes the compiled member name Element instead of Item; being private
        /// protected, it is wrapped by the typed public indexers that derived arrays in this
        /// assembly declare.
        /// </summary>
        [IndexerName("Element")]
        private protected Geometry this[int index]
        {
            get
            {
                // An out-of-range read returns null without asking the Object3D.
                if (index >= 0 && index < this.m_nElements)
                {
                    Geometry geom = this.m_pObject.GetParentGeometryAtIndex(this.m_ParentType, index);
                    // Keeps this array reachable until the slot read has returned.
                    GC.KeepAlive(this);
                    return geom;
                }
                GC.KeepAlive(this);
                return null;
            }
            set
            {
                GeometricArrayBeforeSet beforeSet = this.m_BeforeSet;
                if (beforeSet != null)
                {
                    beforeSet(index, value);
                }
                // Only an existing slot is written; the setter never changes the count, so it
                // cannot append.
                if (index >= 0 && index < this.m_nElements)
                {
                    GeometricArrayAssignBefore assignBefore = this.m_AssignBefore;
                    if (assignBefore != null)
                    {
                        assignBefore(index, value);
                    }
                    Object3D object3D = this.m_pObject;
                    nint parentType = this.m_ParentType;
                    nint flags = new System.IntPtr(1);
                    object3D.SetParentGeometryAtIndexWithFlags(parentType, value, index, flags);
                    GeometricArrayAssignAfter assignAfter = this.m_AssignAfter;
                    if (assignAfter != null)
                    {
                        assignAfter(index, value);
                    }
                }
                GeometricArrayAfterSet afterSet = this.m_AfterSet;
                if (afterSet != null)
                {
                    afterSet(index, value);
                }
            }
        }
        
        /// <summary>
        /// Backing delegates for the events above; a null field means no handler is attached and
        /// the matching hook is skipped.
        /// </summary>
        private GeometricArrayMoveBefore m_MoveBefore;
        private GeometricArrayAssignBefore m_AssignBefore;
        private GeometricArrayClearBefore m_ClearBefore;
        private GeometricArrayMoveAfter m_MoveAfter;
        private GeometricArrayAssignAfter m_AssignAfter;
        private GeometricArrayClearAfter m_ClearAfter;
        private GeometricArrayBeforeSet m_BeforeSet;
        private GeometricArrayAfterSet m_AfterSet;
        private GeometricArrayBeforeInsert m_BeforeInsert;
        private GeometricArrayAfterInsert m_AfterInsert;
        private GeometricArrayBeforeAdd m_BeforeAdd;
        private GeometricArrayAfterAdd m_AfterAdd;
        private GeometricArrayBeforeDelete m_BeforeDelete;
        private GeometricArrayAfterDelete m_AfterDelete;
        private GeometricArrayBeforeDeleteAll m_BeforeDeleteAll;
        private GeometricArrayAfterDeleteAll m_AfterDeleteAll;
        /// <summary>
        /// Element count; valid indexes run from 0 to m_nElements - 1.
        /// </summary>
        private int m_nElements;
        /// <summary>
        /// Shared IEnumerator cursor, -1 before the first element.
        /// </summary>
        private int m_nElement;
        /// <summary>
        /// Parent key passed with every Object3D slot call, taken from the constructor's Key
        /// argument.
        /// </summary>
        private nint m_ParentType;
    }
}
