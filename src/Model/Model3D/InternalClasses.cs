/*
 * Wraps a native sweep operation and several wire-harness sub-elements as managed objects. Swept
 * exposes the sweep's alignment, surface simplification flag, bound reference points, guide, twist
 * and scale paths, and twist and scale law tables. Each accessor takes the native SweepOper
 * pointer through the read or write handle, calls a native helper, and keeps the wrapper alive
 * until that call returns. Path, sheet and law collections are built lazily on first access and
 * cached; the law tables send every edit or query back into native SweepOper functions through
 * delegates. The harness classes each pair a harness handle with segment or point indices and fill
 * a caller-supplied property struct from the native harness for those indices.
 */
using System;
using System.Linq;
using SelroLia.CAD.Annotation.Formatting3DStrings;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    [Obsolete("This class is obsolete and will be removed. Please use 'SweptOperation' class.")]
    public partial class Swept : Sweep
    {
        #region Конструкторы

        /// <summary>
        /// Every lazy cache starts at null, so each collection or law table is created the first
        /// time its property is read.
        /// </summary>
        internal Swept(IntPtr Handle) : base(Handle, false)
        {
            m_pGuidePath = null;
            m_pTwistPath = null;
            m_pScalePath = null;
            m_pTwistSheet = null;
            m_pTwistLaw = null;
            m_pScaleLaw = null;
        }
        #endregion

        #region Variables

        /// <summary>
        /// Getters use SweepOperGet (HandleForGet) and setters use SweepOperSet (HandleForSet);
        /// GC.KeepAlive keeps this wrapper reachable until the raw pointer has been taken, so a
        /// finalizer cannot run during the cast.
        /// </summary>
        private protected unsafe SweepOper* SweepOperGet { get { var _o = (SweepOper*)HandleForGet; GC.KeepAlive(this); return _o; } }
        private protected unsafe SweepOper* SweepOperSet { get { var _o = (SweepOper*)HandleForSet; GC.KeepAlive(this); return _o; } }
        #endregion

        #region Properties

        public unsafe Alignment Orientation
        {
            // Reads the first byte of the native sweep data block: 0 maps to Normal and any other
            // value to Parallel; if the block is null the getter falls back to Normal.
            get { var _s = tf3d.Model1.getSweepData(SweepOperGet); if (_s != null) { GC.KeepAlive(this); return *(byte*)_s == 0 ? Alignment.Normal : Alignment.Parallel; } return Alignment.Normal; }
            // Writes 0 for Normal or 1 for Parallel into the same first byte; a null data block,
            // or any other enum value, leaves native memory untouched.
            set { var _s = tf3d.Model1.getSweepData(SweepOperSet); if (_s != null) { if (value == Alignment.Normal) *(sbyte*)_s = 0; else if (value == Alignment.Parallel) *(sbyte*)_s = 1; } GC.KeepAlive(this); }
        }

        public unsafe bool Simplify
        {
            get { var _v = SweepOperGet->IsSimplifySurface(); GC.KeepAlive(this); return _v; }
            set { SweepOperSet->SetSimplifySurface(value, true); GC.KeepAlive(this); }
        }

        public unsafe ModelPoint3D StartPoint
        {
            // The numeric key picks the parent geometry slot. StartPoint, SecondPoint,
            // ReferencePoint and ScalePoint each use their own key, and every setter passes 1 as
            // the third argument.
            get { var _v = (ModelPoint3D)GetParentGeometry((IntPtr)9304); GC.KeepAlive(this); return _v; }
            set { SetParentGeometry((IntPtr)9304, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        public unsafe ModelPoint3D SecondPoint
        {
            get { var _v = (ModelPoint3D)GetParentGeometry((IntPtr)9305); GC.KeepAlive(this); return _v; }
            set { SetParentGeometry((IntPtr)9305, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        public unsafe ModelPoint3D ReferencePoint
        {
            get { var _v = (ModelPoint3D)GetParentGeometry((IntPtr)9302); GC.KeepAlive(this); return _v; }
            set { SetParentGeometry((IntPtr)9302, value, (IntPtr)1); GC.KeepAlive(this); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clears the three slots used by StartPoint, SecondPoint and ReferencePoint. The
        /// ScalePoint binding is left as it is.
        /// </summary>
        public void CancelBinding()
        {
            ClearParentGeometry((IntPtr)9304);
            ClearParentGeometry((IntPtr)9305);
            ClearParentGeometry((IntPtr)9302);
            GC.KeepAlive(this);
        }
        #endregion

        #region Others

        private WiresArray m_pGuidePath;
        /// <summary>
        /// Built once with this sweep as owner and a fixed key, then cached, so every read returns
        /// the same WiresArray instance.
        /// </summary>
        public WiresArray GuidePath
        {
            get
            {
                if (m_pGuidePath is null)
                    m_pGuidePath = new WiresArray(this, (IntPtr)9303);
                GC.KeepAlive(this);
                return m_pGuidePath;
            }
        }

        private WiresArray m_pTwistPath;
        /// <summary>
        /// Same lazy pattern as GuidePath, with its own key for the twist path.
        /// </summary>
        public WiresArray TwistPath
        {
            get
            {
                if (m_pTwistPath is null)
                    m_pTwistPath = new WiresArray(this, (IntPtr)9327);
                GC.KeepAlive(this);
                return m_pTwistPath;
            }
        }

        private WiresArray m_pScalePath;
        /// <summary>
        /// Same lazy pattern, with its own key for the scale path.
        /// </summary>
        public WiresArray ScalePath
        {
            get
            {
                if (m_pScalePath is null)
                    m_pScalePath = new WiresArray(this, (IntPtr)9329);
                GC.KeepAlive(this);
                return m_pScalePath;
            }
        }

        private SheetsArray m_pTwistSheet;
        /// <summary>
        /// Same lazy pattern, but the twist sheet is held as a SheetsArray rather than a
        /// WiresArray.
        /// </summary>
        public SheetsArray TwistSheet
        {
            get
            {
                if (m_pTwistSheet is null)
                    m_pTwistSheet = new SheetsArray(this, (IntPtr)9328);
                GC.KeepAlive(this);
                return m_pTwistSheet;
            }
        }

        public unsafe ModelPoint3D ScalePoint
        {
            get { var _v = (ModelPoint3D)GetParentGeometry((IntPtr)9326); GC.KeepAlive(this); return _v; }
            set { SetParentGeometry((IntPtr)9326, value, (IntPtr)1); GC.KeepAlive(this); }
        }

        private TableFunction m_pTwistLaw;
        /// <summary>
        /// Created once, with seven delegates attached at that moment only, so later reads never
        /// add duplicate handlers. Size and value queries then reach native code through
        /// SweepOperGet, while move, assign and clear go through SweepOperSet. For example, asking
        /// the table for its size runs SizeOfTwistLaw, which calls SweepOper_SizeOfTwistLaw.
        /// </summary>
        public TableFunction TwistLaw
        {
            get
            {
                if (m_pTwistLaw is null)
                {
                    m_pTwistLaw = new TableFunction();
                    m_pTwistLaw.m_MoveInTableFunction += new MoveInTableFunction(MoveInTwistLaw);
                    m_pTwistLaw.m_AssignIndependentVariableInTableFunction += new AssignIndependentVariableInTableFunction(AssignIndependentVariableInTwistLaw);
                    m_pTwistLaw.m_AssignDependentVariableInTableFunction += new AssignDependentVariableInTableFunction(AssignDependentVariableInTwistLaw);
                    m_pTwistLaw.m_ClearInTableFunction += new ClearInTableFunction(ClearInTwistLaw);
                    m_pTwistLaw.m_SizeOfTableFunction += new SizeOfTableFunction(SizeOfTwistLaw);
                    m_pTwistLaw.m_GetIndependentVariableFromTableFunction += new GetIndependentVariableFromTableFunction(GetIndependentVariableFromTwistLaw);
                    m_pTwistLaw.m_GetDependentVariableFromTableFunction += new GetDependentVariableFromTableFunction(GetDependentVariableFromTwistLaw);
                }
                GC.KeepAlive(this);
                return m_pTwistLaw;
            }
        }

        private TableFunction m_pScaleLaw;
        /// <summary>
        /// Mirrors TwistLaw, but every delegate is routed to the ScaleLaw counterparts of the
        /// native functions.
        /// </summary>
        public TableFunction ScaleLaw
        {
            get
            {
                if (m_pScaleLaw is null)
                {
                    m_pScaleLaw = new TableFunction();
                    m_pScaleLaw.m_MoveInTableFunction += new MoveInTableFunction(MoveInScaleLaw);
                    m_pScaleLaw.m_AssignIndependentVariableInTableFunction += new AssignIndependentVariableInTableFunction(AssignIndependentVariableInScaleLaw);
                    m_pScaleLaw.m_AssignDependentVariableInTableFunction += new AssignDependentVariableInTableFunction(AssignDependentVariableInScaleLaw);
                    m_pScaleLaw.m_ClearInTableFunction += new ClearInTableFunction(ClearInScaleLaw);
                    m_pScaleLaw.m_SizeOfTableFunction += new SizeOfTableFunction(SizeOfScaleLaw);
                    m_pScaleLaw.m_GetIndependentVariableFromTableFunction += new GetIndependentVariableFromTableFunction(GetIndependentVariableFromScaleLaw);
                    m_pScaleLaw.m_GetDependentVariableFromTableFunction += new GetDependentVariableFromTableFunction(GetDependentVariableFromScaleLaw);
                }
                GC.KeepAlive(this);
                return m_pScaleLaw;
            }
        }
        /// <summary>
        /// Reports the group type as SweptSurface, whatever the underlying data holds.
        /// </summary>
        public override SelroLia.Model.ObjectType GroupType
        { get { return SelroLia.Model.ObjectType.SweptSurface; } }
        #endregion

        /// <summary>
        /// Orientation stores Normal as 0 and Parallel as 1 in native memory.
        /// </summary>
        public enum Alignment
        {
            Normal,
            Parallel
        }

        /// <summary>
        /// The fourteen handlers below are wired into TwistLaw and ScaleLaw. Mutators use the write
        /// pointer and queries use the read pointer, and each one keeps this wrapper alive across
        /// its native call.
        /// </summary>
        private unsafe void MoveInTwistLaw(int index, int newIndex) { Module1.SweepOper_MoveInTwistLaw(SweepOperSet, index, newIndex); GC.KeepAlive(this); }
        private unsafe void AssignIndependentVariableInTwistLaw(int index, Parameter x) { Module1.SweepOper_AssignIndependentVariableInTwistLaw(SweepOperSet, index, x); GC.KeepAlive(this); }
        private unsafe void AssignDependentVariableInTwistLaw(int index, Parameter y) { Module1.SweepOper_AssignDependentVariableInTwistLaw(SweepOperSet, index, y); GC.KeepAlive(this); }
        private unsafe void ClearInTwistLaw(int index) { Module1.SweepOper_ClearInTwistLaw(SweepOperSet, index); GC.KeepAlive(this); }
        private unsafe int SizeOfTwistLaw() { var _v = Module1.SweepOper_SizeOfTwistLaw(SweepOperGet); GC.KeepAlive(this); return _v; }
        private unsafe Parameter GetIndependentVariableFromTwistLaw(int index) { var _v = Module1.SweepOper_GetIndependentVariableFromTwistLaw(SweepOperGet, index); GC.KeepAlive(this); return _v; }
        private unsafe Parameter GetDependentVariableFromTwistLaw(int index) { var _v = Module1.SweepOper_GetDependentVariableFromTwistLaw(SweepOperGet, index); GC.KeepAlive(this); return _v; }
        private unsafe void MoveInScaleLaw(int index, int newIndex) { Module1.SweepOper_MoveInScaleLaw(SweepOperSet, index, newIndex); GC.KeepAlive(this); }
        private unsafe void AssignIndependentVariableInScaleLaw(int index, Parameter x) { Module1.SweepOper_AssignIndependentVariableInScaleLaw(SweepOperSet, index, x); GC.KeepAlive(this); }
        private unsafe void AssignDependentVariableInScaleLaw(int index, Parameter y) { Module1.SweepOper_AssignDependentVariableInScaleLaw(SweepOperSet, index, y); GC.KeepAlive(this); }
        private unsafe void ClearInScaleLaw(int index) { Module1.SweepOper_ClearInScaleLaw(SweepOperSet, index); GC.KeepAlive(this); }
        private unsafe int SizeOfScaleLaw() { var _v = Module1.SweepOper_SizeOfScaleLaw(SweepOperGet); GC.KeepAlive(this); return _v; }
        private unsafe Parameter GetIndependentVariableFromScaleLaw(int index) { var _v = Module1.SweepOper_GetIndependentVariableFromScaleLaw(SweepOperGet, index); GC.KeepAlive(this); return _v; }
        private unsafe Parameter GetDependentVariableFromScaleLaw(int index) { var _v = Module1.SweepOper_GetDependentVariableFromScaleLaw(SweepOperGet, index); GC.KeepAlive(this); return _v; }
    }
}

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Identifies a terminal point through a harness handle plus an index that is fixed at
    /// construction.
    /// </summary>
    public class SegmentTerminalPoint : BaseHarness3D
    {
        private int _index;

        internal SegmentTerminalPoint(IntPtr handle, bool autoDelete, int index)
            : base(handle, autoDelete)
        {
            _index = index;
        }

        /// <summary>
        /// Fills the caller's Prop buffer from the native harness, using the stored index cast to
        /// the native Index enum, and returns that same pointer.
        /// </summary>
        private unsafe tfecad.HarnessSegmentTerminalPointProp* propGet(tfecad.HarnessSegmentTerminalPointProp* Prop)
        {
            int index = _index;
            CTFHarness* pHarness = this.HarnessGet;
            tf3d.Model1.getTerminalPointProp(Prop, pHarness, (tfecad.HarnessSegmentTerminalPointProp.Index)index);
            return Prop;
        }

        /// <summary>
        /// Does the same as propGet, but takes the harness pointer through HarnessSet.
        /// </summary>
        private unsafe tfecad.HarnessSegmentTerminalPointProp* propSet(tfecad.HarnessSegmentTerminalPointProp* Prop)
        {
            int index = _index;
            CTFHarness* pHarness = this.HarnessSet;
            tf3d.Model1.getTerminalPointProp(Prop, pHarness, (tfecad.HarnessSegmentTerminalPointProp.Index)index);
            return Prop;
        }
    }
}
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Identifies a single point by segment index and point index, both fixed at construction.
    /// </summary>
    public class HarnessSegmentPoint : BaseHarness3D
    {
        private int _pointIndex;
        private int _segmentIndex;

        internal HarnessSegmentPoint(IntPtr handle, bool autoDelete, int segmentIndex, int pointIndex) : base(handle, autoDelete)
        {
            _pointIndex = pointIndex;
            _segmentIndex = segmentIndex;
        }

        private unsafe tfecad.HarnessSegmentPointProp* propGet(tfecad.HarnessSegmentPointProp* Prop)
        {
            int pointIndex = _pointIndex;
            int segmentIndex = _segmentIndex;
            CTFHarness* pHarness = this.HarnessGet;
            // Both indices are cast to uint for the native call, so a negative index becomes a
            // large unsigned value.
            tf3d.Model1.getSegmentPointProp(Prop, pHarness, (uint)segmentIndex, (uint)pointIndex);
            return Prop;
        }

        private unsafe tfecad.HarnessSegmentPointProp* propSet(tfecad.HarnessSegmentPointProp* Prop)
        {
            int pointIndex = _pointIndex;
            int segmentIndex = _segmentIndex;
            CTFHarness* pHarness = this.HarnessSet;
            tf3d.Model1.getSegmentPointProp(Prop, pHarness, (uint)segmentIndex, (uint)pointIndex);
            return Prop;
        }
    }
}
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Refers to the control points of the segment whose index is fixed at construction.
    /// </summary>
    public class HarnessSegmentControlPoint : BaseHarness3D
    {
        private int _segmentIndex;

        internal HarnessSegmentControlPoint(IntPtr handle, bool autoDelete, int segmentIndex)
            : base(handle, autoDelete)
        {
            _segmentIndex = segmentIndex;
        }

        /// <summary>
        /// Read-only view of the segment index given to the constructor.
        /// </summary>
        public int SegmentIndex
        {
            get
            {
                return _segmentIndex;
            }
        }

        /// <summary>
        /// Fills the caller's buffer with the control-point data for the stored segment and returns
        /// that buffer.
        /// </summary>
        private unsafe tfecad.HarnessSegmentControlPointsProp* propGet(tfecad.HarnessSegmentControlPointsProp* Prop)
        {
            int segmentIndex = _segmentIndex;
            CTFHarness* pHarness = this.HarnessGet;
            tf3d.Model1.getSegmentControlPointsProp(Prop, pHarness, (uint)segmentIndex);
            return Prop;
        }

        private unsafe tfecad.HarnessSegmentControlPointsProp* propSet(tfecad.HarnessSegmentControlPointsProp* Prop)
        {
            int segmentIndex = _segmentIndex;
            CTFHarness* pHarness = this.HarnessSet;
            tf3d.Model1.getSegmentControlPointsProp(Prop, pHarness, (uint)segmentIndex);
            return Prop;
        }
    }
}
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Refers to the base geometries of one segment, whose index is fixed at construction.
    /// </summary>
    public class HarnessSegmentBaseGeoms : BaseHarness3D
    {
        private int _segmentIndex;

        internal HarnessSegmentBaseGeoms(IntPtr handle, bool autoDelete, int segmentIndex)
            : base(handle, autoDelete)
        {
            _segmentIndex = segmentIndex;
        }

        /// <summary>
        /// Fills the caller's buffer through HarnessGet for the stored segment index. propSet
        /// differs only in using HarnessSet.
        /// </summary>
        private unsafe tfecad.HarnessSegmentBaseGeomsProp* propGet(tfecad.HarnessSegmentBaseGeomsProp* Prop)
        {
            int segmentIndex = _segmentIndex;
            CTFHarness* pHarness = this.HarnessGet;
            tf3d.Model1.getSegmentBaseGeomsProp(Prop, pHarness, (uint)segmentIndex);
            return Prop;
        }

        private unsafe tfecad.HarnessSegmentBaseGeomsProp* propSet(tfecad.HarnessSegmentBaseGeomsProp* Prop)
        {
            int segmentIndex = _segmentIndex;
            CTFHarness* pHarness = this.HarnessSet;
            tf3d.Model1.getSegmentBaseGeomsProp(Prop, pHarness, (uint)segmentIndex);
            return Prop;
        }
    }
}
