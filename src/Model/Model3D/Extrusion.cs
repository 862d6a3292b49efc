/*
 * Wraps a native extrusion operation in managed properties. The extrusion direction is held as
 * parent geometry: either a single direction object or a pair of points. Taper settings are status
 * bits and parameters on the native record. Every accessor reinterprets the base handle as an
 * ExtrudOper pointer, reading through HandleForGet and writing through HandleForSet, then calls
 * GC.KeepAlive. Setting the direction clears both point slots, and setting either point clears the
 * direction slot, so these setters never leave the direction object and a point stored together.
 */
using System;
using SelroLia.Model.Model3D.Geometry;
using System.Numerics;

namespace SelroLia.Model.Model3D
{
    #region Extrusion
    /// <summary>
    /// Выдавливание
    /// </summary>
    public abstract partial class Extrusion : Sweep
    {
        /// <summary>
        /// Wraps an existing native handle and passes false to the Sweep constructor; the document
        /// constructor below passes ObjectType.Extrusion instead.
        /// </summary>
        internal Extrusion(IntPtr Handle) : base(Handle, false)
        {
        }

        internal Extrusion(Document document) : base(document, ObjectType.Extrusion)
        {
        }

        /// <summary>
        /// Returns the constant Extrusion whatever the concrete subclass is, so ThickenExtrusion
        /// also reports this group.
        /// </summary>
        public unsafe override ObjectType GroupType
        {
            get { return ObjectType.Extrusion; }
        }

        /// <summary>
        /// Направление выдавливания
        /// </summary>
        public ModelDirection Vector
        {
            get
            {
                // The direction lives in the PR_EXTRUDE_DIRECTION parent slot, separate from the
                // two point slots read by FirstPoint and SecondPoint.
                ModelDirection result = (ModelDirection)GetParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_DIRECTION);
                // Keeps this instance reachable until the native call has returned, so garbage
                // collection cannot reclaim it while a handle taken from it is still in use.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Both point slots are cleared before the direction is stored, so afterwards only
                // the direction object defines the extrusion direction.
                ClearParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_FIRSTPOINT);
                ClearParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_SECONDPOINT);
                SetParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_DIRECTION, (Geometry.Geometry)value, new IntPtr(1));
                GC.KeepAlive(this);
            }
        }

    /// <summary>
        /// Первая точка направления выдавливания
        /// </summary>
        public ModelPoint3D FirstPoint
        {
            get
            {
                ModelPoint3D result = (ModelPoint3D)GetParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_FIRSTPOINT);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Only the direction slot is cleared; the second point stays, so FirstPoint and
                // SecondPoint can be assigned one after the other to build a two-point direction.
                ClearParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_DIRECTION);
                SetParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_FIRSTPOINT, (Geometry.Geometry)value, new IntPtr(1));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Вторая точка направления выдавливания
        /// </summary>
        public ModelPoint3D SecondPoint
        {
            get
            {
                ModelPoint3D result = (ModelPoint3D)GetParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_SECONDPOINT);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Mirrors FirstPoint: the direction slot is cleared and the first point is kept.
                ClearParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_DIRECTION);
                SetParentGeometry((IntPtr)(long)ParentType.PR_EXTRUDE_SECONDPOINT, (Geometry.Geometry)value, new IntPtr(1));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Признак наличия прямого уклона
        /// </summary>
        public unsafe bool ForwardTaper
        {
            get
            {
                // Forward taper is a single status bit on the native operation, read through the
                // get handle.
                bool result = ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_FORWARD_TAPER);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // True sets the bit and false clears it, so the getter reads back exactly the
                // value assigned.
                if (value == true)
                    ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_FORWARD_TAPER);
                else
                    ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_FORWARD_TAPER);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Параметр угла прямого уклона
        /// </summary>
        public unsafe Parameter ForwardTaperAngle
        {
            set
            {
                // The numeric value is written first; a variable is linked afterwards only when
                // the parameter carries one, otherwise no SetVariable call is made.
                ExtrudOperSet->ForwardTaperAngleParameter()->SetValue(value.Value);
                FORMULA* ptr = null;
                if (value.Variable is not null)
                {
                    // The variable's handle is reinterpreted as a FORMULA pointer so its variable
                    // id can be passed to the parameter.
                    ptr = (FORMULA*)(void*)(IntPtr)value.Variable.HandleForGet;
                }
                if (ptr != null)
                {
                    ExtrudOperSet->ForwardTaperAngleParameter()->SetVariable(ptr->GetVariableId());
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Признак наличия обратного уклона
        /// </summary>
        public unsafe bool BackwardTaper
        {
            get
            {
                // Backward taper uses its own bit, OPERS_BACKWARD_TAPERED, so forward and backward
                // taper can be on at the same time.
                bool result = ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_BACKWARD_TAPERED);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                if (value == true)
                    ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_BACKWARD_TAPERED);
                else
                    ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_BACKWARD_TAPERED);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Параметр угла обратного уклона
        /// </summary>
        public unsafe Parameter BackwardTaperAngle
        {
            set
            {
                // Same value-then-optional-variable sequence as ForwardTaperAngle, applied to the
                // backward taper angle parameter.
                ExtrudOperSet->BackwardTaperAngleParameter()->SetValue(value.Value);
                FORMULA* ptr = null;
                if (value.Variable is not null)
                {
                    ptr = (FORMULA*)(void*)(IntPtr)value.Variable.HandleForGet;
                }
                if (ptr != null)
                {
                    ExtrudOperSet->BackwardTaperAngleParameter()->SetVariable(ptr->GetVariableId());
                }
                GC.KeepAlive(this);
            }
        }


        private protected unsafe ExtrudOper* ExtrudOperGet
        {
            get
            {
                // Every getter in this class and its subclasses reads the native operation through
                // this pointer, built from HandleForGet.
                ExtrudOper* result = (ExtrudOper*)(IntPtr)base.HandleForGet;
                GC.KeepAlive(this);
                return result;
            }
        }

        private protected unsafe ExtrudOper* ExtrudOperSet
        {
            get
            {
                // Every setter writes through this pointer, built from HandleForSet rather than
                // HandleForGet.
                ExtrudOper* result = (ExtrudOper*)(IntPtr)base.HandleForSet;
                GC.KeepAlive(this);
                return result;
            }
        }
    }
    #endregion
}
