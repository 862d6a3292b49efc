/*
 * Adds thickening settings to the extrusion wrapper: how the length is determined, forward and
 * backward length parameters, and optional bedplate and cover layers with their thicknesses. The
 * length mode is not stored as a single value. It is a combination of three status bits plus flag
 * 4 of the TYPE_FORWARDLENGTH parent flags; the LengthType getter decodes this combination and the
 * setter writes it back case by case. Bedplate and cover are independent bits, 64 and 32, of the
 * TYPE_THICKENEXTRUDEDPART parent flags, while their thicknesses go through the base GetParameter
 * and SetParameter methods.
 */
using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Утолщение
    /// </summary>
    public partial class ThickenExtrusion : Extrusion
    {
        /// <summary>
        /// Создаёт объект утолщения
        /// </summary>
        /// <param name="document">Документ</param>
        public ThickenExtrusion(Document document) : base(document) { }
        /// <summary>
        /// Wraps an existing native handle; the public constructor above creates a new operation in
        /// the given document.
        /// </summary>
        internal ThickenExtrusion(System.IntPtr Handle) : base(Handle) { }

        /// <summary>
        /// Способ определения длины утолщения
        /// </summary>
        public unsafe LengthValue LengthType
        {
            get
            {
                // Decoding follows a priority order: OPERS_BY_BASE first, then
                // OPERS_LENGTH_TO_NORMAL_STRUCT, then OPERS_SYMMETRIC_SKETCH before
                // OPERS_TAPER_TO_NORMAL_STRUCT. If both of the last two were set, the mode reads
                // as symmetric.
                LengthValue result;
                // When BY_BASE is set, the length-to-normal bit and flag 4 are not checked; for
                // example, BY_BASE and TAPER set with SYMMETRIC clear decodes as AutoValue.
                if (ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_BY_BASE) == true)
                {
                    if (ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH) == true)
                        result = LengthValue.AutoSymmetric;
                    else if (ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT) == true)
                        result = LengthValue.AutoValue;
                    else
                        result = LengthValue.AutoNo;
                }
                else if (ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT) == true)
                {
                    // Flag 4 of TYPE_FORWARDLENGTH tells the two unlimited modes apart: set gives
                    // UnlimitedByDirection, clear gives Unlimited.
                    result = ExtrudOperGet->GetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4) ? LengthValue.UnlimitedByDirection : LengthValue.Unlimited;
                }
                else if (ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH) == true)
                    result = LengthValue.ValueSymmetric;
                else if (ExtrudOperGet->GetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT) == true)
                    result = LengthValue.ValueValue;
                else
                    result = LengthValue.ValueNo;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Each case writes every bit the getter inspects for that mode, so reading
                // LengthType back returns the value just set. For example, ValueSymmetric clears
                // BY_BASE, LENGTH_TO_NORMAL and flag 4, sets SYMMETRIC and clears TAPER, which the
                // getter decodes as ValueSymmetric. A value outside the enum matches no case and
                // writes nothing.
                switch (value)
                {
                    // The two unlimited cases leave SYMMETRIC and TAPER as they were, because the
                    // getter ignores those bits once BY_BASE is clear and LENGTH_TO_NORMAL is set.
                    case LengthValue.Unlimited:
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->ResetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        break;
                    case LengthValue.AutoValue:
                        // Every bounded mode first clears LENGTH_TO_NORMAL and flag 4, so no bit
                        // from an earlier unlimited mode stays in the native record.
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->ResetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT);
                        break;
                    case LengthValue.ValueValue:
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->ResetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT);
                        break;
                    case LengthValue.AutoNo:
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->ResetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT);
                        break;
                    case LengthValue.ValueNo:
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->ResetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT);
                        break;
                    case LengthValue.AutoSymmetric:
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->ResetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT);
                        break;
                    case LengthValue.ValueSymmetric:
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->ResetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_SYMMETRIC_SKETCH);
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_TAPER_TO_NORMAL_STRUCT);
                        break;
                    case LengthValue.UnlimitedByDirection:
                        ExtrudOperSet->ResetStatus(OPER_STATUS.OPERS_BY_BASE);
                        ExtrudOperSet->SetStatus(OPER_STATUS.OPERS_LENGTH_TO_NORMAL_STRUCT);
                        ExtrudOperSet->SetParentFlag(ParentType.TYPE_FORWARDLENGTH, 4);
                        break;

                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Значение параметра длины в прямом направлении
        /// </summary>
        public unsafe Parameter ForwardLength
        {
            set
            {
                // The value is written first; the variable is linked only when the parameter
                // carries one, otherwise only the number changes.
                ExtrudOperSet->ForwardLengthParameter()->SetValue(value.Value);
                FORMULA* ptr = null;
                if (value.Variable is not null)
                {
                    ptr = (FORMULA*)(void*)(IntPtr)value.Variable.HandleForGet;
                }
                if (ptr != null)
                {
                    ExtrudOperSet->ForwardLengthParameter()->SetVariable(ptr->GetVariableId());
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Значение параметра длины в обратном направлении
        /// </summary>
        public unsafe Parameter BackwardLength
        {
            set
            {
                // Same sequence as ForwardLength, on the backward length parameter.
                ExtrudOperSet->BackwardLengthParameter()->SetValue(value.Value);
                FORMULA* ptr = null;
                if (value.Variable is not null)
                {
                    ptr = (FORMULA*)(void*)(IntPtr)value.Variable.HandleForGet;
                }
                if (ptr != null)
                {
                    ExtrudOperSet->BackwardLengthParameter()->SetVariable(ptr->GetVariableId());
                }
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// Признак проведения проекции базовой составляющей утолщения
        /// </summary>
        public unsafe bool Bedplate
        {
            get
            {
                bool result;
                // The bedplate is bit 64 of the TYPE_THICKENEXTRUDEDPART parent flags, which are
                // shared with the cover bit.
                if (ExtrudOperGet->GetParentFlag(ParentType.TYPE_THICKENEXTRUDEDPART, 64))
                    result = true;
                else
                    result = false;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // True sets bit 64 and false clears it; bit 32, used by Cover, is not touched.
                if (value is true)
                    ExtrudOperSet->SetParentFlag(ParentType.TYPE_THICKENEXTRUDEDPART, 64);
                else
                    ExtrudOperSet->ResetParentFlag(ParentType.TYPE_THICKENEXTRUDEDPART, 64);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Значение параметра толщины проекции базовой составляющей утолщения
        /// </summary>
        public Parameter BedplateThickness
        {
            get
            {
                // The thickness is stored in its own parent slot, separate from the Bedplate flag,
                // so it can be read or set whether the bedplate is on or off.
                Parameter result = GetParameter((IntPtr)(long)ParentType.PR_THICKNEXTRUDEDPART_BLTHICK, 0.0);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                SetParameter((IntPtr)(long)ParentType.PR_THICKNEXTRUDEDPART_BLTHICK, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Признак наличия покрытия после утолщения
        /// </summary>
        public unsafe bool Cover
        {
            get
            {
                bool result;
                // The cover is bit 32 of the same parent flags as the bedplate, independent of bit
                // 64.
                if (ExtrudOperGet->GetParentFlag(ParentType.TYPE_THICKENEXTRUDEDPART, 32))
                    result = true;
                else
                    result = false;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                if (value is true)
                    ExtrudOperSet->SetParentFlag(ParentType.TYPE_THICKENEXTRUDEDPART, 32);
                else
                    ExtrudOperSet->ResetParentFlag(ParentType.TYPE_THICKENEXTRUDEDPART, 32);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Значение параметра толщины покрытия.
        /// </summary>
        public Parameter CoverThickness
        {
            get
            {
                // Cover thickness uses its own slot, PR_THICKNEXTRUDEDPART_CTHICK, independent of
                // the Cover flag.
                Parameter result = GetParameter((IntPtr)(long)ParentType.PR_THICKNEXTRUDEDPART_CTHICK, 0.0);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                SetParameter((IntPtr)(long)ParentType.PR_THICKNEXTRUDEDPART_CTHICK, value);
                GC.KeepAlive(this);
            }
        }
    }

    /// <summary>
    /// Способ определения длины утолщения
    /// </summary>
    public enum LengthValue
    {
        /// <summary>
        /// In the bounded modes the first word follows the BY_BASE bit: Auto means set, Value means
        /// clear. The second word follows the other bits: Value means TAPER set, Symmetric means
        /// SYMMETRIC set, No means neither. The two Unlimited modes instead set LENGTH_TO_NORMAL
        /// and differ only in flag 4.
        /// </summary>
        Unlimited,
        AutoValue,
        ValueValue,
        AutoNo,
        ValueNo,
        AutoSymmetric,
        ValueSymmetric,
        UnlimitedByDirection
    }
}
