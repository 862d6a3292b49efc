/*
 * Wraps a native spring operation behind properties that read and write its points and numeric
 * parameters through the base class. Each point or parameter is addressed by a fixed index
 * constant. Behaviour flags live on the native record reached through the typed pointers
 * SpringOperGet and SpringOperSet. Those flags are tested with Module1.spt and changed by passing
 * them to Module1.spr or Module1.sps. The optional lengths StartCompress, StartCut, EndCompress
 * and EndCut combine both mechanisms: a flag decides whether the parameter is present, and null
 * maps to the flag's other state. Most accessors end with GC.KeepAlive(this) after their native
 * work.
 */
using System;
using System.ComponentModel;
using SelroLia.Model.Model3D.Geometry;
namespace SelroLia.Model.Model3D
{
[Obsolete("This class is obsolete and will be removed. Please use 'SpringOperation' class.")]
public partial class Spring : Operation
{
	/// <summary>
	/// Wraps an existing handle; fAutoDelete is passed unchanged to the base constructor.
	/// </summary>
	internal Spring(IntPtr handle, bool fAutoDelete)
		: base(handle, fAutoDelete) {}


        unsafe SpringOper *SpringOperGet
        {
            get
            {
                // Reinterprets the base class's read handle as a SpringOper pointer; the pointer
                // is only meaningful while this wrapper is alive, which is why each accessor
                // repeats GC.KeepAlive after its own native calls.
                SpringOper *temp = (SpringOper*)HandleForGet;
                GC.KeepAlive(this);
                return temp;
            }
        }

        unsafe SpringOper *SpringOperSet
        {
            get
            {
                // Same cast over HandleForSet; setters take their flag pointer from here rather
                // than from SpringOperGet.
                SpringOper *temp = (SpringOper*)HandleForSet;
                GC.KeepAlive(this);
                return temp;
            }
        }

        /// <summary>
        /// Первая точка
        /// </summary>
        public ModelPoint3D FirstPoint
        {
            get
            {
                // The getter and setter use the same index constant, so both address one slot of
                // the operation; the number itself is not interpreted in this class.
                IntPtr index = (IntPtr)10000;
                Geometry.Geometry res = GetParentGeometry(index);
                GC.KeepAlive(this);
                // Explicit reference cast: a null result stays null, while geometry of another
                // runtime type raises InvalidCastException.
                return (ModelPoint3D)res;
            }
            set
            {
                // Null is rejected before anything reaches SetParentGeometry, so a point slot
                // cannot be cleared through this property.
                if (value == null) throw new ArgumentNullException();

                IntPtr index = (IntPtr)10000;
                // The type argument is 1 in all three point setters.
                IntPtr type = (IntPtr)1;
                SetParentGeometry(index, value, type);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Вторая точка
        /// </summary>
        public ModelPoint3D SecondPoint
        {
            get
            {
                // Index 10001 keeps this slot apart from FirstPoint's 10000 while following the
                // same get and set path.
                IntPtr index = (IntPtr)10001;
                Geometry.Geometry res = GetParentGeometry(index);
                GC.KeepAlive(this);
                return (ModelPoint3D)res;
            }
            set
            {
                if (value == null) throw new ArgumentNullException();

                IntPtr index = (IntPtr)10001;
                IntPtr type = (IntPtr)1;
                SetParentGeometry(index, value, type);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Стартовая точка
        /// </summary>
        public ModelPoint3D StartPoint
        {
            get
            {
                // StartPoint uses 10006; the indices are not consecutive with the other two
                // points.
                IntPtr index = (IntPtr)10006;
                Geometry.Geometry res = GetParentGeometry(index);
                GC.KeepAlive(this);
                return (ModelPoint3D)res;
            }
            set
            {
                if (value == null) throw new ArgumentNullException();

                IntPtr index = (IntPtr)10006;
                IntPtr type = (IntPtr)1;
                SetParentGeometry(index, value, type);
                GC.KeepAlive(this);
            }
        }

        public Parameter Coils
        {
            get
            {
                IntPtr index = (IntPtr)10007;
                // Numeric parameters are read with GetParameter, passing 0.0 as its second
                // argument in every plain parameter getter.
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                IntPtr index = (IntPtr)10007;
                // Unlike the point setters, no null check is made here; the value goes straight to
                // SetParameter.
                SetParameter(index, value);
                GC.KeepAlive(this);
            }
        }

        public Parameter Step
        {
            get
            {
                IntPtr index = (IntPtr)10008;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                IntPtr index = (IntPtr)10008;
                SetParameter(index, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Радиус сечения
        /// </summary>
        public Parameter CircleRadius
        {
            get
            {
                // CircleRadius uses 10013 although it is declared before Angle (10009); the index,
                // not declaration order, selects the slot.
                IntPtr index = (IntPtr)10013;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                IntPtr index = (IntPtr)10013;
                SetParameter(index, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Угол
        /// </summary>
        public Parameter Angle
        {
            get
            {
                IntPtr index = (IntPtr)10009;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                IntPtr index = (IntPtr)10009;
                SetParameter(index, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Радиус н
        /// </summary>
        public Parameter StartRadius
        {
            get
            {
                IntPtr index = (IntPtr)10010;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                IntPtr index = (IntPtr)10010;
                SetParameter(index, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Радиус к
        /// </summary>
        public Parameter EndRadius
        {
            get
            {
                IntPtr index = (IntPtr)10011;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                IntPtr index = (IntPtr)10011;
                SetParameter(index, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Segments
        ///(Число разбиения)
        /// </summary>
        public Parameter Segments
        {
            get
            {
                IntPtr index = (IntPtr)10012;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                IntPtr index = (IntPtr)10012;
                SetParameter(index, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Начало сжатия
        ///(длина до начала сжатия)
        /// </summary>
        public unsafe Parameter StartCompress
        {
            get
            {
                // The parameter counts as absent unless spt reports spStA; in that case null is
                // returned and index 10014 is never read.
                if (!Module1.spt(SpringOperGet, OPER_STATUS.spStA))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IntPtr index = (IntPtr)10014;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                SpringOper *This = SpringOperSet;

                // A non-null value passes spStA to spr before storing the parameter, so the flag
                // is updated first. Null passes the flag to sps and leaves whatever is stored at
                // 10014 untouched.
                if (value != null)
                {
                    Module1.spr(This, OPER_STATUS.spStA);
                    IntPtr index = (IntPtr)10014;
                    SetParameter(index, value);
                }
                else
                    Module1.sps(This, OPER_STATUS.spStA);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Начало среза
        ///(до меньшего диаметра)
        /// </summary>
        public unsafe Parameter StartCut
        {
            get
            {
                // Same optional pattern as StartCompress, keyed by spStB and index 10016.
                if (!Module1.spt(SpringOperGet, OPER_STATUS.spStB))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IntPtr index = (IntPtr)10016;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                SpringOper *This = SpringOperSet;

                if (value != null)
                {
                    Module1.spr(This, OPER_STATUS.spStB);
                    IntPtr index = (IntPtr)10016;
                    SetParameter(index, value);
                }
                else
                    Module1.sps(This, OPER_STATUS.spStB);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Конец сжатия
        ///(длина после конца сжатия)
        /// </summary>
        public unsafe Parameter EndCompress
        {
            get
            {
                // Same optional pattern keyed by spFiA and index 10015; the four optional lengths
                // pair up as StartCompress 10014, EndCompress 10015, StartCut 10016 and EndCut
                // 10017.
                if (!Module1.spt(SpringOperSet, OPER_STATUS.spFiA))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IntPtr index = (IntPtr)10015;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                SpringOper *This = SpringOperSet;
                if (value != null)
                {
                    Module1.spr(This, OPER_STATUS.spFiA);
                    IntPtr index = (IntPtr)10015;
                    SetParameter(index, value);
                }
                else
                    Module1.sps(This, OPER_STATUS.spFiA);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Конец среза
        ///(после меньшего диаметра)
        /// </summary>
        public unsafe Parameter EndCut
        {
            get
            {
                // Same optional pattern keyed by spFiB and index 10017.
                if (!Module1.spt(SpringOperSet, OPER_STATUS.spFiB))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IntPtr index = (IntPtr)10017;
                Parameter res = GetParameter(index, 0.0);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                SpringOper *This = SpringOperSet;
                if (value != null)
                {
                    Module1.spr(This, OPER_STATUS.spFiB);
                    IntPtr index = (IntPtr)10017;
                    SetParameter(index, value);
                }
                else
                    Module1.sps(This, OPER_STATUS.spFiB);

                GC.KeepAlive(this);
            }
        }

        public unsafe LengthType LengthMethod
        {
            get
            {
                SpringOper *This = SpringOperGet;

                // Both flags are tested first, so CoilsAndStep wins when spt reports spNByH and
                // spNByS together. For example, spNByS alone gives ByCoils and spNByH alone gives
                // ByStep.
                if (Module1.spt(This, OPER_STATUS.spNByH) && Module1.spt(This, OPER_STATUS.spNByS))
                {
                    GC.KeepAlive(this);
                    return LengthType.CoilsAndStep;
                }

                if (Module1.spt(This, OPER_STATUS.spNByS))
                {
                    GC.KeepAlive(this);
                    return LengthType.ByCoils;
                }

                if (Module1.spt(This, OPER_STATUS.spNByH))
                {
                    GC.KeepAlive(this);
                    return LengthType.ByStep;
                }
                // When spt reports neither flag, no LengthType matches, so reading throws
                // InvalidEnumArgumentException instead of returning a default.
                throw new InvalidEnumArgumentException();
            }
            set
            {
                SpringOper *This = SpringOperSet;

                // Each case mirrors the getter: the flags passed to spr are the ones the getter
                // looks for with spt for that value, and the other flag goes to sps. For example,
                // ByCoils passes spNByS to spr and spNByH to sps.
                switch (value)
                {
                    case LengthType.ByCoils:
                        Module1.sps(This, OPER_STATUS.spNByH);
                        Module1.spr(This, OPER_STATUS.spNByS);
                        break;
                    case LengthType.ByStep:
                        Module1.spr(This, OPER_STATUS.spNByH);
                        Module1.sps(This, OPER_STATUS.spNByS);
                        break;
                    case LengthType.CoilsAndStep:
                        Module1.spr(This, OPER_STATUS.spNByH);
                        Module1.spr(This, OPER_STATUS.spNByS);
                        break;
                    default:
                        // Values outside the three members, such as an integer cast to LengthType,
                        // throw here before any flag call is made.
                        throw new InvalidEnumArgumentException();
                }

                GC.KeepAlive(this);
            }
        }

        public unsafe bool CounterClockwise
        {
            get
            {
                SpringOper *This = SpringOperGet;

                // The result is spt's test of spV alone; no other flag affects the direction.
                bool isCounterClockwise = Module1.spt(This, OPER_STATUS.spV);

                GC.KeepAlive(this);
                return isCounterClockwise;
            }
            set
            {
                SpringOper *This = SpringOperSet;

                // True passes spV to spr and false passes it to sps. AlignAtStartPoint and
                // AlignAtEndPoint use the same split with spA and spB.
                if (value)
                    Module1.spr(This, OPER_STATUS.spV);
                else
                    Module1.sps(This, OPER_STATUS.spV);

                GC.KeepAlive(this);
            }
        }

        public override SelroLia.Model.ObjectType GroupType
        {
            get
            {
                // Constant answer that never touches the native record, so this getter needs no
                // KeepAlive.
                return SelroLia.Model.ObjectType.Spring;
            }
        }

        public unsafe bool AlignAtStartPoint
        {
            get
            {
                SpringOper *This = SpringOperGet;

                // The result depends on spA only.
                bool isAlignAtStartPoint = Module1.spt(This, OPER_STATUS.spA);

                GC.KeepAlive(this);
                return isAlignAtStartPoint;
            }
            set
            {
                SpringOper *This = SpringOperSet;

                if (value)
                    Module1.spr(This, OPER_STATUS.spA);
                else
                    Module1.sps(This, OPER_STATUS.spA);

                GC.KeepAlive(this);
            }
        }

        public unsafe bool AlignAtEndPoint
        {
            get
            {
                SpringOper *This = SpringOperGet;

                // The result depends on spB only.
                bool isAlignAtEndPoint = Module1.spt(This, OPER_STATUS.spB);

                GC.KeepAlive(this);
                return isAlignAtEndPoint;
            }
            set
            {
                SpringOper *This = SpringOperSet;

                if (value)
                    Module1.spr(This, OPER_STATUS.spB);
                else
                    Module1.sps(This, OPER_STATUS.spB);

                GC.KeepAlive(this);
            }
        }
}
}
