/*
 * Wraps a native Boolean solid operation so managed code can read and edit it. BooleanOperation
 * casts its handle to a BoolOper pointer, reading through BoolOperGet and writing through
 * BoolOperSet. It hands out lazily built helper collections for the first operand list, the second
 * operand list and the selected operand parts. Each helper keeps a back reference to the owning
 * BooleanOperation and goes to native memory on every access, so no operand data is cached on the
 * managed side. Every native call is followed by GC.KeepAlive, which keeps the wrapper reachable
 * until the raw pointer is no longer in use.
 */
using SelroLia.Model.Model3D.Geometry;


using System;
using System.Collections;

namespace SelroLia.Model.Model3D
{
	public class BooleanOperation : Operation
	{
		/// <summary>
		/// Leaves the collection caches empty; the getters build them on first access.
		/// </summary>
		internal BooleanOperation(IntPtr Handle) : base(Handle, false)
		{
			this.m_pFirstOperands = null;
			this.m_pSecondOperands = null;
		}
		
		public BooleanOperation.OperandsArray FirstOperands
		{
			get
			{
				// Built once and cached, so repeated reads return the same wrapper, including its
				// shared enumeration cursor.
				if (this.m_pFirstOperands == null)
				{
					this.m_pFirstOperands = new BooleanOperation.OperandsArray(this, true);
				}
				return this.m_pFirstOperands;
			}
		}
		public BooleanOperation.OperandsArray SecondOperands
		{
			get
			{
				if (this.m_pSecondOperands == null)
				{
					this.m_pSecondOperands = new BooleanOperation.OperandsArray(this, false);
				}
				return this.m_pSecondOperands;
			}
		}
		public BooleanOperation.OperandPartsArray OperandParts
		{
			get
			{
				if (this.m_pOperandParts == null)
				{
					this.m_pOperandParts = new BooleanOperation.OperandPartsArray(this);
				}
				return this.m_pOperandParts;
			}
		}

		/// <summary>
		/// Shows one of the two operand lists, picked by m_bFirst. The collection is also its own
		/// enumerator, so two nested foreach loops over the same instance share one cursor.
		/// </summary>
		public class OperandsArray : IEnumerator, IEnumerable
		{
			public unsafe int Count
			{
				get
				{
					// Each list has its own native count call, chosen by m_bFirst.
					BoolOper* handle = this.m_pBoolean.BoolOperGet;
					int result;
					if (this.m_bFirst)
					{
						result = Module1.sqk(handle);
					}
					else
					{
						result = Module1.sqj(handle);
					}
					GC.KeepAlive(this);
					return result;
				}
			}

			public unsafe void RemoveAt(int index)
			{
				// An index outside 0..Count-1 is ignored without an error.
				if (index >= 0 && index < this.Count)
				{
					BoolOper* boolOperSet = this.m_pBoolean.BoolOperSet;
					if (this.m_bFirst)
					{
						Module1.sqi(boolOperSet, index);
					}
					else
					{
						Module1.sqh(boolOperSet, index);
					}
					GC.KeepAlive(this);
				}
			}

			public unsafe void Clear()
			{
				int count = this.Count;
				// Removes items from the last index down to 0, so each remaining index stays valid
				// as the native list shrinks. For example, with Count 3 it removes 2, then 1, then
				// 0. The write pointer is fetched once, before the loop.
				BoolOper* boolOperSet = this.m_pBoolean.BoolOperSet;
				int i = count - 1;
				if (i >= 0)
				{
					do
					{
						if (this.m_bFirst)
						{
							Module1.sqi(boolOperSet, i);
						}
						else
						{
							Module1.sqh(boolOperSet, i);
						}
						i += -1;
					}
					while (i >= 0);
				}
				GC.KeepAlive(this);
			}

			internal OperandsArray(BooleanOperation @object, bool first)
			{
				this.m_pBoolean = @object;
				this.m_bFirst = first;
				this.m_nElement = -1;
			}
			
            public virtual IEnumerator GetEnumerator()
            {
                // Resets the shared cursor and returns this same object, so a new loop restarts
                // any loop already running over it.
                this.Reset();
                return this;
            }

            public virtual object Current
            {
                get
                {
                    int num = this.m_nElement;
                    // Each read builds a new Operand bound to the current index; it returns null
                    // before the first MoveNext and after the end.
                    return (0 <= num && num < this.Count) ? new Operand(this, num) : null;
                }
            }

            public virtual bool MoveNext()
            {
                int num;
                // Starting from -1, the first call moves to 0. Count is read again on every step,
                // so changes to the native list during a loop take effect at once.
                if (++this.m_nElement >= 0 && this.m_nElement < this.Count)
                {
                    num = 1;
                }
                else
                {
                    num = 0;
                }
                return (byte)num != 0;
            }

            public virtual void Reset()
            {
                this.m_nElement = -1;
            }

            public OperandsArray.Operand this[int index]
            {
                get
                {
                    // Returns a new Operand bound to the index, or null when the index is out of
                    // range.
                    return (index >= 0 && index < this.Count) ? new OperandsArray.Operand(this, index) : null;
                }
                set
                {
                    // Copies the operation and visibility flag from value into the slot. A null
                    // value, a null value.Operation or an out-of-range index leaves the slot
                    // unchanged.
                    if (index >= 0 && index < this.Count && value != null && value.Operation != null)
                    {
                        OperandsArray.Operand operand = new OperandsArray.Operand(this, index);
                        operand.Operation = value.Operation;
                        operand.KeepVisible = value.KeepVisible;
                    }
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Has two modes. When bound (array plus index), every read and write goes to the
            /// native list. When detached (null array, index -1), it just holds an operation and a
            /// flag, for example as the value assigned through the indexer.
            /// </summary>
            public class Operand : ICloneable
            {
                internal Operand(OperandsArray arr, int index)
                {
                    this.m_pOperation = null;
                    this.m_bKeepVisible = false;
                    this.m_pOperandsArray = arr;
                    this.m_nIndex = index;
                }
                
                public Operand(Operation operation, bool keepVisible)
                {
                    this.m_pOperation = operation;
                    this.m_bKeepVisible = keepVisible;
                    this.m_pOperandsArray = null;
                    this.m_nIndex = -1;
                }

                public unsafe bool KeepVisible
                {
                    get
                    {
                        if (this.m_pOperandsArray != null)
                        {
                            BoolOper* handle = this.m_pOperandsArray.m_pBoolean.BoolOperGet;
                            bool keepVisible;
                            if (this.m_pOperandsArray.m_bFirst)
                            {
                                // Each list has its own native query; the result is also stored in
                                // the field.
                                keepVisible = Module1.sqr(handle, this.m_nIndex);
                            }
                            else
                            {
                                keepVisible = Module1.sqq(handle, this.m_nIndex);
                            }
                            this.m_bKeepVisible = keepVisible;
                        }
                        GC.KeepAlive(this);
                        return this.m_bKeepVisible;
                    }
                    set
                    {
                        this.m_bKeepVisible = value;
                        // The getter reads the native flag again. The native call below receives
                        // only the index and no value, so it is made only when the stored state
                        // differs from the requested one.
                        if (this.m_pOperandsArray != null && this.KeepVisible != value)
                        {
                            BoolOper* handle = this.m_pOperandsArray.m_pBoolean.BoolOperSet;
                            if (this.m_pOperandsArray.m_bFirst)
                            {
                                Module1.sqp(handle, this.m_nIndex);
                            }
                            else
                            {
                                Module1.sqo(handle, this.m_nIndex);
                            }
                        }
                        GC.KeepAlive(this);
                    }
                }

                public unsafe Operation Operation
                {
                    get
                    {
                        if (this.m_pOperandsArray != null)
                        {
                            BoolOper* handle = this.m_pOperandsArray.m_pBoolean.BoolOperGet;
                            Operation3DBase* pOper;
                            if (this.m_pOperandsArray.m_bFirst)
                            {
                                pOper = Module1.sqn(handle, this.m_nIndex);
                            }
                            else
                            {
                                pOper = (Operation3DBase*)Module1.sqm(handle, this.m_nIndex);
                            }
                            IntPtr handlePtr = (IntPtr)((void*)pOper);
                            // Maps the native pointer back to its managed wrapper; the result is
                            // null if that object is not an Operation.
                            this.m_pOperation = ModelObject.FromHandle(handlePtr) as Operation;
                        }
                        GC.KeepAlive(this);
                        return this.m_pOperation;
                    }
                    set
                    {
                        this.m_pOperation = value;
                        if (this.m_pOperandsArray != null)
                        {
                            BoolOper* handle = this.m_pOperandsArray.m_pBoolean.BoolOperSet;
                            // A null operation is passed on as a null native pointer.
                            Operation3DBase* pOper = (value != null) ? (Operation3DBase*)value.HandleForGet.ToPointer() : null;
                            if (this.m_pOperandsArray.m_bFirst)
                            {
                                Module1.BoolOper_SetFirstOperand(handle, this.m_nIndex, pOper);
                            }
                            else
                            {
                                Module1.BoolOper_SetSecondOperand(handle, this.m_nIndex, pOper);
                            }
                        }
                        GC.KeepAlive(this);
                    }
                }

                /// <summary>
                /// Lets an Operation be used directly as a detached operand whose flag is false.
                /// </summary>
                public static implicit operator OperandsArray.Operand(Operation operation)
                {
                    return new OperandsArray.Operand(operation, false);
                }
                
                public virtual object Clone()
                {
                    // Returns a detached snapshot; changing it later does not affect the native
                    // list.
                    return new OperandsArray.Operand(this.Operation, this.KeepVisible);
                }

                private Operation m_pOperation;
                private bool m_bKeepVisible;
                private OperandsArray m_pOperandsArray;
                private int m_nIndex;
            }

            private BooleanOperation m_pBoolean;
            private bool m_bFirst;
            private int m_nElement;
		}

		public enum FunctionType
		{
			Unite,
			Intersect,
			Subtract
		}

		public enum FittingType
		{
			Border,
			Blend,
			Chamfer
		}

		public enum ActionType
		{
			Save,
			Remove
		}

		public unsafe FunctionType Function
		{
			get
			{
                FunctionType result = FunctionType.Unite;
				// A native type outside the three known cases falls back to Unite.
				switch (Module1.sqs(this.BoolOperGet))
				{
				case BoolOperationType.Union:
					result = FunctionType.Unite;
					break;
				case BoolOperationType.Intersection:
					result = FunctionType.Intersect;
					break;
				case BoolOperationType.Subtraction:
					result = FunctionType.Subtract;
					break;
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				switch (value)
				{
				case FunctionType.Unite:
					Module1.spu(this.BoolOperSet, BoolOperationType.Union, true, true);
					break;
				case FunctionType.Intersect:
					Module1.spu(this.BoolOperSet, BoolOperationType.Intersection, true, true);
					break;
				case FunctionType.Subtract:
					Module1.spu(this.BoolOperSet, BoolOperationType.Subtraction, true, true);
					break;
				}
				GC.KeepAlive(this);
			}
		}


		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.BooleanOperation;
			}
		}

		/// <summary>
		/// Encoded in two status flags. If the face-approximation flag is clear, the result is
		/// Border. If it is set, the grid flag picks Blend (set) or Chamfer (clear).
		/// </summary>
		public unsafe BooleanOperation.FittingType EdgeFitting
		{
			get
			{
                FittingType result = FittingType.Border;
				if (Module1.spt((Operation3DBase*)this.BoolOperGet, OPER_STATUS.OPER_STATUS_PARAMAPPROXIMATIONOFFACESIN3D))
				{
					if (Module1.spt((Operation3DBase*)this.BoolOperGet, OPER_STATUS.OPER_STATUS_USEGRIDAPPROXIMATIONOFFACES))
					{
						result = FittingType.Blend;
					}
					else
					{
						result = FittingType.Chamfer;
					}
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// spr sets a status flag and sps clears it, the same pairing UsePatterning uses.
				// Border clears only the first flag and leaves the grid flag as it is, since the
				// getter ignores that flag when the first one is clear.
				switch (value)
				{
				case FittingType.Border:
					Module1.sps((Operation3DBase*)this.BoolOperSet, OPER_STATUS.OPER_STATUS_PARAMAPPROXIMATIONOFFACESIN3D);
					break;
				case FittingType.Blend:
					Module1.spr((Operation3DBase*)this.BoolOperSet, OPER_STATUS.OPER_STATUS_PARAMAPPROXIMATIONOFFACESIN3D);
					Module1.spr((Operation3DBase*)this.BoolOperSet, OPER_STATUS.OPER_STATUS_USEGRIDAPPROXIMATIONOFFACES);
					break;
				case FittingType.Chamfer:
					Module1.spr((Operation3DBase*)this.BoolOperSet, OPER_STATUS.OPER_STATUS_PARAMAPPROXIMATIONOFFACESIN3D);
					Module1.sps((Operation3DBase*)this.BoolOperSet, OPER_STATUS.OPER_STATUS_USEGRIDAPPROXIMATIONOFFACES);
					break;
				}
				GC.KeepAlive(this);
			}
		}

		
		public Parameter EdgeRadius
		{
			get
			{
				// The parameter is looked up by this numeric id; the getter passes 0.0 as the
				// default value.
				int num = 10107;
				Parameter parameter = this.GetParameter(new IntPtr(num), default(double));
				GC.KeepAlive(this);
				return parameter;
			}
			set
			{
				int num = 10107;
				this.SetParameter(new IntPtr(num), value);
				GC.KeepAlive(this);
			}
		}


		public unsafe bool UsePatterning
		{
			get
			{
				// Reflects a single native status flag.
				bool result = Module1.spt((Operation3DBase*)this.BoolOperGet, OPER_STATUS.OPER_STATUS_ARRAYEDINTOFASSEMBLY) == true;
				GC.KeepAlive(this);
				return (byte)((result ? 1 : 0)) != 0;
			}
			set
			{
				if (value)
				{
					Module1.spr((Operation3DBase*)this.BoolOperSet, OPER_STATUS.OPER_STATUS_ARRAYEDINTOFASSEMBLY);
				}
				else
				{
					Module1.sps((Operation3DBase*)this.BoolOperSet, OPER_STATUS.OPER_STATUS_ARRAYEDINTOFASSEMBLY);
				}
				GC.KeepAlive(this);
			}
		}

		public bool KeepFacesMaterial
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// Native pointer for read-only queries; any code that changes the operation goes through
		/// BoolOperSet.
		/// </summary>
		private protected unsafe BoolOper* BoolOperGet
		{
			get
			{
				BoolOper* result = (BoolOper*)this.HandleForGet;
				GC.KeepAlive(this);
				return result;
			}
		}

		private protected unsafe BoolOper* BoolOperSet
		{
			get
			{
				BoolOper* result = (BoolOper*)this.HandleForSet;
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// The parts of the operands chosen for the Boolean result, plus the Action that says
		/// whether those parts are kept or removed.
		/// </summary>
		public class OperandPartsArray
		{
			public unsafe int Count
			{
				get
				{
					int result = Module1.sqg(this.m_pBoolean.BoolOperGet);
					GC.KeepAlive(this);
					return result;
				}
			}

			public unsafe void Add(ModelTopol topol)
			{
				BoolOper* boolOperGet = this.m_pBoolean.BoolOperGet;
				// Creates a reference to the topology element and uses its handle to identify it
				// in the native list.
				IdentifyElem* topol2 = (IdentifyElem*)((void*)topol.CreateReference().HandleForGet);
				// A result of -1 means the element is not in the list yet, so duplicates are
				// skipped. Otherwise the list grows by one slot and the new last slot is filled.
				// For example, Count 2 becomes 3 and index 2 is set.
				if (Module1.sqf(boolOperGet, topol2) == -1)
				{
					BoolOper* boolOperSet = this.m_pBoolean.BoolOperSet;
					Module1.sqe(boolOperSet);
					int num = Module1.sqg(boolOperSet) - 1;
					Module1.sqd(boolOperSet, num, topol2);
				}
				GC.KeepAlive(this);
			}
			
			public unsafe void AddHelpPoint(ModelPoint3D point)
			{
				BoolOper* boolOperGet = this.m_pBoolean.BoolOperGet;
				CTFObject* asCTFObject = (CTFObject*)((void*)point.Reference.HandleForGet);
				// Same duplicate check and append as Add, but the entry is stored as a point,
				// together with the point's own construction method.
				if (Module1.sqc(boolOperGet, asCTFObject) == -1)
				{
					BoolOper* boolOperSet = this.m_pBoolean.BoolOperSet;
					Module1.sqe(boolOperSet);
					int num = Module1.sqg(boolOperSet) - 1;
					int method = (int)((long)point.Method);
					Module1.sqb(boolOperSet, num, EGeometricType.GT_Point, (EGeometricMethod)method, asCTFObject);
				}
				GC.KeepAlive(this);
			}

			public unsafe void RemoveAt(int index)
			{
				// Unlike OperandsArray.RemoveAt, the index is passed to native code without a
				// range check.
				Module1.sqa(this.m_pBoolean.BoolOperSet, index);
				GC.KeepAlive(this);
			}

			public unsafe void Clear()
			{
				Module1.spz(this.m_pBoolean.BoolOperSet);
				GC.KeepAlive(this);
			}
			
			public unsafe BooleanOperation.ActionType Action
			{
				get
				{
                    ActionType result = ActionType.Remove;
					// Any native select type other than Save is reported as Remove.
					if (Module1.spw(this.m_pBoolean.BoolOperGet) == BoolOper.ESelectType.Save)
					{
						result = ActionType.Save;
					}
					GC.KeepAlive(this);
					return result;
				}
				set
				{
					BoolOper* boolOperSet = this.m_pBoolean.BoolOperSet;
					ActionType actionType = value;
					// Values other than Save and Remove make no native call.
					if (actionType != ActionType.Save)
					{
						if (actionType == ActionType.Remove)
						{
							Module1.spv(boolOperSet, BoolOper.ESelectType.Remove);
						}
					}
					else
					{
						Module1.spv(boolOperSet, BoolOper.ESelectType.Save);
					}
					GC.KeepAlive(this);
				}
			}

			internal OperandPartsArray(BooleanOperation @object)
			{
				this.m_pBoolean = @object;
			}

			private BooleanOperation m_pBoolean;
		}

		/// <summary>
		/// Lazily built caches, one per collection; each is created by its property's getter.
		/// </summary>
		private OperandsArray m_pFirstOperands;
		private OperandsArray m_pSecondOperands;
		private OperandPartsArray m_pOperandParts;
	}
}
