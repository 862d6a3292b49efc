/*
 * Wraps the native data of an ordinary drawing projection and exposes its display settings. Every
 * accessor first obtains a native pointer: getters and the Get methods use ProjectionGet, and
 * setters use ProjectionSet. When that pointer is null, reads fall back to false, string.Empty,
 * null or AllVisible, and setters write nothing. Flags are single bytes, style names come back as
 * strings, and scales, widths and colours are each a short index paired with a double, which
 * base-class helpers turn into and out of Parameter objects. GC.KeepAlive(this) calls keep the
 * wrapper reachable until the native data has been read or written.
 */
using SelroLia.Model.Model3D;
using System;
using System.Runtime.InteropServices;
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Обычная чертежная проекция
    /// </summary>
    public class SimpleDrawingProjection : Projection
    {
        /// <summary>
        /// Single-bit values passed to Module1.rib against the view data. GetEdgeMode and
        /// GetOutlineMode both require ViewModeFlag plus their own bit: 0x10 for edges and 0x20 for
        /// outlines.
        /// </summary>
        private const int ViewModeFlag = 0x10000000;
        private const int DrawEdgeFlag = 0x10;
        private const int DrawOutlinesFlag = 0x20;

        /// <summary>
        /// Passes true as dontUsedSourcePage, unlike the public (document, page) constructor, which
        /// passes false. ArrowProjection declares its own CreateLegacy with new so that it returns
        /// the derived type.
        /// </summary>
        public static SimpleDrawingProjection CreateLegacy(Document document, Page page)
        {
            return new SimpleDrawingProjection(document, true, page);
        }

        /// <summary>
        /// CreateLegacy reaches the base constructor through this one with true, while the public
        /// (document, page) constructor calls the base directly with false. MarshalAs U1 declares
        /// the flag as a one-byte bool.
        /// </summary>
        internal SimpleDrawingProjection(Document document, [MarshalAs(UnmanagedType.U1)] bool dontUsedSourcePage, Page page)
            : base(document, dontUsedSourcePage, page)
        { }

        /// <summary>
        /// Wraps an already existing native projection; ArrowProjection, LocalSectionProjection,
        /// ProjectionFlattened and ProjectionWithSection all build their handle wrappers through
        /// this constructor.
        /// </summary>
        internal SimpleDrawingProjection(IntPtr Handle) : base(Handle) { }

        /// <summary>
		/// Создает новую обычную проекцию в указанном документе
		/// </summary>
		/// <param name="document">Документ, в котором создается объект</param>
        public SimpleDrawingProjection(Document document, Page page)
            : base(document, false, page)
        { }
        /// <summary>
        /// Uses the base constructor that takes only the document, so neither a page nor the
        /// dontUsedSourcePage flag is passed on.
        /// </summary>
        public SimpleDrawingProjection(Document document)
            : base(document)
        { }

        /// <summary>
        /// Возвращает режим отображения ребер
        /// </summary>
        public unsafe ProjectionClass GetEdgeMode()
        {
            var projData = ProjectionGet;
            // DrawEdge is returned only when rib reports true for both ViewModeFlag and
            // DrawEdgeFlag. Because && stops at the first false, a projection without the
            // view-mode bit is never asked about 0x10 and falls through to AllVisible.
            if (projData != null && Module1.rib((CTFObject*)projData, ParentType.ViewData, ViewModeFlag)
                && Module1.rib((CTFObject*)projData, ParentType.ViewData, DrawEdgeFlag))
            {
                GC.KeepAlive(this);
                return ProjectionClass.DrawEdge;
            }

            // AllVisible covers missing projection data as well as either flag test failing, so
            // callers cannot tell these cases apart from the return value.
            return ProjectionClass.AllVisible;
        }

        /// <summary>
        /// Возвращает режим отображения контуров
        /// </summary>
        public unsafe ProjectionClass GetOutlineMode()
        {
            var projData = ProjectionGet;
            // Same test as GetEdgeMode but with DrawOutlinesFlag (0x20). The two methods read
            // different bits, so both can report their special mode for the same projection at
            // once.
            if (projData != null && Module1.rib((CTFObject*)projData, ParentType.ViewData, ViewModeFlag)
                && Module1.rib((CTFObject*)projData, ParentType.ViewData, DrawOutlinesFlag))
            {
                GC.KeepAlive(this);
                return ProjectionClass.DrawOutlines;
            }

            // Outlines fall back to AllVisible in exactly the same situations as edges do.
            return ProjectionClass.AllVisible;
        }

        /// <summary>
        /// Выводить оси вращения или нет
        /// </summary>
        public unsafe bool AxisCreate
        {
            get
            {
                // Reads the flag byte through the pointer that qyc returns; the setter writes
                // through a pointer from the same call, so the getter and setter stay in step.
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // Any nonzero byte counts as true; for example, a stored 0x01 and a stored
                    // 0xFF both read as true, and only 0 reads as false.
                    bool result = *(byte*)Module1.qyc(projData) != 0;
                    GC.KeepAlive(this);
                    return result;
                }

                // Without projection data the flag reads as false, which looks the same as a flag
                // that was explicitly cleared.
                GC.KeepAlive(this);
                return false;
            }

            // MarshalAs U1 declares the incoming bool as one byte, matching the single byte the
            // getter inspects.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The write happens only when ProjectionSet yields data; otherwise the value is
                // discarded without any error.
                var projData = ProjectionSet;
                if (projData != null)
                {
                    *Module1.qyc(projData) = value;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Выводить ли резьбу
        /// </summary>
        public unsafe bool CreateThreads
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // Normalises the byte to 1 or 0 before comparing. This gives the same
                    // true-for-nonzero result as AxisCreate; for example, a stored 0x02 becomes 1
                    // and reads as true.
                    byte value = (*(byte*)Module1.qyb(projData) != 0) ? (byte)1 : (byte)0;
                    GC.KeepAlive(this);
                    return value != 0;
                }

                GC.KeepAlive(this);
                return false;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                var projData = ProjectionSet;
                if (projData != null)
                {
                    *Module1.qyb(projData) = value;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Выводить скрытые линии или нет
        /// </summary>
        public unsafe bool CreateHidden
        {
            get
            {
                // The getter and the setter of CreateHidden both go through qye, so any change to
                // which slot is used must be made in both places.
                var projData = ProjectionGet;
                if (projData != null)
                {
                    bool value = *(byte*)Module1.qye(projData) != 0;
                    GC.KeepAlive(this);
                    return value;
                }

                GC.KeepAlive(this);
                return false;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                var projData = ProjectionSet;
                if (projData != null)
                {
                    *Module1.qye(projData) = value;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Выводить сечение или нет
        /// </summary>
        public unsafe bool CreateSection
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // Applies the same 1-or-0 normalisation as CreateThreads to the byte behind
                    // qyf.
                    byte value = (*(byte*)Module1.qyf(projData) != 0) ? (byte)1 : (byte)0;
                    GC.KeepAlive(this);
                    return value != 0;
                }

                GC.KeepAlive(this);
                return false;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                var projData = ProjectionSet;
                if (projData != null)
                {
                    *Module1.qyf(projData) = value;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Выводить ли касательные ребра
        /// </summary>
        public unsafe bool CreateTangentEdges
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // CreateTangentEdges uses qyd for both reading and writing; like the other
                    // bool flags, it needs no companion index slot, unlike the Parameter
                    // properties.
                    bool value = (*(byte*)Module1.qyd(projData) != 0);
                    GC.KeepAlive(this);
                    return value;
                }

                GC.KeepAlive(this);
                return false;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {

                var projData = ProjectionSet;
                if (projData != null)
                {
                    *Module1.qyd(projData) = value;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Имя стиля для видимых элементов
        /// </summary>
        public unsafe string VisibleLineName
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The name is whatever ihi produces from the result of qyg. There is no
                    // setter, so this style name can only be read through this class.
                    string result = Module1.ihi(Module1.qyg(projData));
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                // string.Empty rather than null is returned when there is no projection data, so
                // that case cannot be told apart from an empty name.
                return string.Empty;
            }
        }

        /// <summary>
        /// Масштаб стиля для видимых элементов
        /// </summary>
        public unsafe Parameter VisibleLineScale
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The scale is stored as a double read through qyo together with a short read
                    // through qyp; GetParameterFromFunctionIndex builds the returned Parameter
                    // from the two.
                    double value = *Module1.qyo(projData);
                    var projSpeciality = Module1.qyp(projData);
                    // Both pointers are dereferenced here, so the helper receives the two stored
                    // values rather than the slots themselves, whereas the setter's legacy helper
                    // is given the pointers.
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                // Null, not a default Parameter, is returned when there is no projection data, so
                // callers must check the result before using it.
                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                // A null Parameter leaves the stored scale exactly as it was.
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // The setter hands the legacy helper pointers to the same double (qyo) and
                    // short (qyp) that the getter reads, so whatever the helper stores there is
                    // what the next get returns.
                    projDataPointerPointer = Module1.qyo(projData);
                    projSpeciality = Module1.qyp(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Ширина линий для видимых элементов
        /// </summary>
        public unsafe Parameter VisibleLineWidth
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The pairing here is reversed: the width takes its double from qyr and its
                    // short from qyq, while the scale uses qyo for the double and qyp for the
                    // short. Each setter passes the same pair as its getter.
                    double value = *Module1.qyr(projData);
                    var projSpeciality = Module1.qyq(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // Uses the same pointer pair as the getter: qyr for the double and qyq for the
                    // short index.
                    projDataPointerPointer = Module1.qyr(projData);
                    projSpeciality = Module1.qyq(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Цвет линий для видимых элементов
        /// </summary>
        public unsafe Parameter VisibleLineColor
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The colour is read-only: the double comes from qyk and the index from qyl,
                    // and no setter writes them back.
                    double value = *Module1.qyk(projData);
                    var projSpeciality = Module1.qyl(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }
        }

        /// <summary>
        /// Ширина линий для скрытых элементов
        /// </summary>
        public unsafe Parameter HiddenLineWidth
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The hidden-line width follows the same pattern as the other widths, with the
                    // double from qyt and the short from qys.
                    double value = *Module1.qyt(projData);
                    var projSpeciality = Module1.qys(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // Keeps the getter's pairing, double from qyt and short from qys; any change
                    // to either accessor must preserve this pairing.
                    projDataPointerPointer = Module1.qyt(projData);
                    projSpeciality = Module1.qys(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Цвет линий для скрытых элементов
        /// </summary>
        public unsafe Parameter HiddenLineColor
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // Like the other colours, the hidden-line colour has no setter; its pair is
                    // qym for the double and qyn for the short.
                    double value = *Module1.qym(projData);
                    var projSpeciality = Module1.qyn(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }
        }

        /// <summary>
        /// Имя стиля для линий перехода
        /// </summary>
        public unsafe string SmoothLineName
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The smooth-line style name comes from qyh. Like the other names, it is
                    // read-only and falls back to string.Empty.
                    string result = Module1.ihi(Module1.qyh(projData));
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return string.Empty;
            }
        }

        /// <summary>
        /// Масштаб стиля для линий перехода
        /// </summary>
        public unsafe Parameter SmoothLineScale
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The double comes from qyx and the short from qyw; the setter uses these same
                    // two pointers.
                    double value = *Module1.qyx(projData);
                    var projSpeciality = Module1.qyw(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // Writes through qyx and qyw via the legacy helper; a null value or missing
                    // data skips the write.
                    projDataPointerPointer = Module1.qyx(projData);
                    projSpeciality = Module1.qyw(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Ширина линий перехода
        /// </summary>
        public unsafe Parameter SmoothLineWidth
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The smooth-line width pairs qyv for the double with qyu for the short.
                    double value = *Module1.qyv(projData);
                    var projSpeciality = Module1.qyu(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // Uses the same qyv and qyu pair as the getter.
                    projDataPointerPointer = Module1.qyv(projData);
                    projSpeciality = Module1.qyu(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Цвет линий перехода
        /// </summary>
        public unsafe Parameter SmoothLineColor
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // A read-only colour whose double comes from qyz and whose short comes from
                    // qyy.
                    double value = *Module1.qyz(projData);
                    var projSpeciality = Module1.qyy(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }
        }

        /// <summary>
        /// Имя стиля для осей
        /// </summary>
        public unsafe string AxisLineName
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The axis style name is read through qyi. It is read-only and gives
                    // string.Empty when there is no projection data.
                    string result = Module1.ihi(Module1.qyi(projData));
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return string.Empty;
            }
        }

        /// <summary>
        /// Масштаб стиля для осей
        /// </summary>
        public unsafe Parameter AxisLineScale
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The axis scale takes its double from qzd and its short from qzc.
                    double value = *Module1.qzd(projData);
                    var projSpeciality = Module1.qzc(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // The setter passes qzd and qzc in the same roles as the getter.
                    projDataPointerPointer = Module1.qzd(projData);
                    projSpeciality = Module1.qzc(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Ширина линий для осей
        /// </summary>
        public unsafe Parameter AxisLineWidth
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The axis width takes its double from qzb and its short from qza.
                    double value = *Module1.qzb(projData);
                    var projSpeciality = Module1.qza(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // Uses the same qzb and qza pairing as the getter.
                    projDataPointerPointer = Module1.qzb(projData);
                    projSpeciality = Module1.qza(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Цвет линий для осей
        /// </summary>
        public unsafe Parameter AxisLineColor
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The axis colour has no setter; its pair is qzf for the double and qze for
                    // the short.
                    double value = *Module1.qzf(projData);
                    var projSpeciality = Module1.qze(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }
        }

        /// <summary>
        /// Имя стиля для резьбы
        /// </summary>
        public unsafe string ThreadLineName
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The thread style name is read through qyj and, like the other names, is
                    // read-only.
                    string result = Module1.ihi(Module1.qyj(projData));
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return string.Empty;
            }
        }
        /// <summary>
        /// Масштаб стиля для резьбы
        /// </summary>
        public unsafe Parameter ThreadLineScale
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The thread scale takes its double from qzj and its short from qzi.
                    double value = *Module1.qzj(projData);
                    var projSpeciality = Module1.qzi(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // Writes back through qzj and qzi, matching the getter.
                    projDataPointerPointer = Module1.qzj(projData);
                    projSpeciality = Module1.qzi(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Ширина линий для резьбы
        /// </summary>
        public unsafe Parameter ThreadLineWidth
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The thread width takes its double from qzh and its short from qzg.
                    double value = *Module1.qzh(projData);
                    var projSpeciality = Module1.qzg(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }

            set
            {
                var projData = ProjectionSet;
                if (projData != null && value != null)
                {
                    short* projSpeciality = null;
                    double* projDataPointerPointer = null;

                    // Uses the same qzh and qzg pairing as the getter, and is skipped for a null
                    // value or missing data.
                    projDataPointerPointer = Module1.qzh(projData);
                    projSpeciality = Module1.qzg(projData);
                    GetFunctionIndexAndValueFromParameterLegacy(value, projSpeciality, projDataPointerPointer);
                }

                GC.KeepAlive(this);

            }
        }
        /// <summary>
        /// Цвет линий для резьбы
        /// </summary>
        public unsafe Parameter ThreadLineColor
        {
            get
            {
                var projData = ProjectionGet;
                if (projData != null)
                {
                    // The thread colour is read-only, with qzl for the double and qzk for the
                    // short.
                    double value = *Module1.qzl(projData);
                    var projSpeciality = Module1.qzk(projData);
                    Parameter result = GetParameterFromFunctionIndex(*projSpeciality, value);
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return null;
            }
        }
    }
}
