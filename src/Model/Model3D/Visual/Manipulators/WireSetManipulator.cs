using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Visual.Manipulators {

    public class WireSetManipulator : Manipulator {

        /// <summary>
        /// Carries the segment and point indices passed to OnSelectInternal.
        /// </summary>
        public class SelectEventArgs : ManipulatorEventArgs {

            public int SegmentIndex { get; set; }
            public int PointIndex { get; set; }
        }

        /// <summary>
        /// Result is read back after the event is raised, so handlers answer through it. The two
        /// Toggle flags mark which socket sub-operation is meant when OnAddSocket or OnRemoveSocket
        /// is reused.
        /// </summary>
        public class TerminalPointEventArgs : ManipulatorEventArgs {

            public int TerminalPoint { get; set; }
            public bool Result { get; set; }
            public bool ToggleAggregation { get; set; }
            public bool ToggleUseSocketGeneralPoint { get; set; }
        }

        /// <summary>
        /// Axis and Angle are filled only by OnRotateSocketInternal. CanRotateSocketInternal leaves
        /// them at their defaults.
        /// </summary>
        public class RotateSocketEventArgs : ManipulatorEventArgs {

            public double Angle { get; set; }
            public TransformationCoordinate Axis { get; set; }
            public int TerminalPoint { get; set; }
            public bool Result { get; set; }
        }

        /// <summary>
        /// No method in this class assigns Conductors, so handlers of CanConnectConductorsInternal
        /// receive it as null.
        /// </summary>
        public class ConnectConductorsEventArgs : TerminalPointEventArgs {

            public System.Collections.Generic.ICollection<int> Conductors { get; set; }
        }

        public class SleeveEventArgs : ManipulatorEventArgs {

            /// <summary>
            /// Native sleeve types are cast to this enum by numeric value, so each native kind maps
            /// to the member with the same position (Label = 0 through Bandage = 4).
            /// </summary>
            public enum SleeveType {
                Label,
                Shield,
                Union,
                Casing,
                Bandage
            }

            public SleeveType Type { get; set; }
            public int Index { get; set; }
            public bool Result { get; set; }
        }

        public event EventHandler<SelectEventArgs> OnSelect;
        public event EventHandler<ManipulatorEventArgs> OnChanged;

        /// <summary>
        /// Both events are raised by the same two methods, and the isOutput flag picks which one
        /// fires.
        /// </summary>
        public event EventHandler<TerminalPointEventArgs> OnAddConductors;
        public event EventHandler<TerminalPointEventArgs> OnAddOutput;
        public event EventHandler<ConnectConductorsEventArgs> OnConnectConductors;

        /// <summary>
        /// Besides plain socket addition, OnAddSocket is also raised for aggregation and
        /// general-point queries, distinguished by the Toggle flags.
        /// </summary>
        public event EventHandler<TerminalPointEventArgs> OnAddSocket;
        public event EventHandler<TerminalPointEventArgs> OnRemoveSocket;
        public event EventHandler<RotateSocketEventArgs> OnRotateSocket;

        public event EventHandler<TerminalPointEventArgs> OnDeleteSplices;

        public event EventHandler<SleeveEventArgs> OnAddSleeve;
        public event EventHandler<SleeveEventArgs> OnChangeSleeve;
        public event EventHandler<SleeveEventArgs> OnDeleteSleeve;

        public event EventHandler<TerminalPointEventArgs> OnAddTip;
        public event EventHandler<TerminalPointEventArgs> OnRemoveTip;

        /// <summary>
        /// Native handler owned by this instance. It is null after ReleaseHandler, which makes
        /// further releases no-ops.
        /// </summary>
        internal unsafe mnp3d.WireSetManipHandler* _handler = null;

        /// <summary>
        /// Creates the native handler first so the private constructor can derive the manipulator
        /// passed to the base class from it.
        /// </summary>
        public unsafe WireSetManipulator() : this(Module1.CreateWireSetManipHandler()) {
        }

        private unsafe WireSetManipulator(mnp3d.WireSetManipHandler* handler) : base(Module1.GetWireSetManipHandlerManip(handler)) {
            _handler = handler;
            // Runs only after _handler is assigned, so it sees a fully set handler.
            SetOwner();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            // Both branches do the same work. The finally block ensures base disposal still runs
            // if releasing the native handler throws.
            if (A_0) {
                try {
                    ReleaseHandler();
                } finally {
                    base.Dispose(A_0);
                }
            } else {
                try {
                    ReleaseHandler();
                } finally {
                    base.Dispose(A_0);
                }
            }
        }

        /// <summary>
        /// Copies the field to a local and clears it at the end, so a repeated Dispose finds null
        /// and skips the native calls.
        /// </summary>
        private unsafe void ReleaseHandler() {
            var handler = _handler;
            if (handler != null) {
                // The handler is passed to mhn before it is freed with delete. The delete call
                // receives the fixed size argument 56.
                Module1.mhn(handler);
                Module1.delete(handler, 56);
            }
            _handler = null;
        }

        /// <summary>
        /// A null set is passed to the native side as a null pointer. Otherwise the set's
        /// HandleForSet is reinterpreted as the native pointer.
        /// </summary>
        public unsafe void SetObject(ConductorSet @object) {
            if (@object == null)
                Module1.mhj(_handler, null);
            else {
                var handler = _handler;
                var hWireSet = (void*)@object.HandleForSet;
                Module1.mhj(handler, (CTFHarness*)hWireSet);
            }

            // Keeps this object reachable until the native call returns, so it cannot be collected
            // while _handler is still in use. The other members repeat this call after their
            // native calls for the same reason.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The numeric value is sent to the native side: Shell is 0 and Splice is 1.
        /// </summary>
        private protected enum EditMode {
            Shell,
            Splice
        }

        /// <summary>
        /// Works on the base manipulator returned by GetManip rather than on _handler.
        /// </summary>
        private protected unsafe void SetEditMode(EditMode mode) {
            Module1.SetWireSetManipEditMode((mnp3d.WireSetManipBase*)GetManip(), (int)mode);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Forwards both indices unchanged to the native handler. No range check is done here.
        /// </summary>
        public unsafe void Select(int segmentIndex, int pointIndex) {
            Module1.mhi(_handler, segmentIndex, pointIndex);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Read and write both go through the object returned by mhp for the base manipulator.
        /// </summary>
        public unsafe int SelectedSegment {
            get {
                var res = Module1.mge(Module1.mhp((mnp3d.WireSetManipBase*)GetManip()));
                GC.KeepAlive(this);
                return res;
            }

            set {
                Module1.mgf(Module1.mhp((mnp3d.WireSetManipBase*)GetManip()), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only. The point is set only through Select.
        /// </summary>
        public unsafe int SelectedPoint {
            get {
                var res = Module1.mgg(Module1.mhp((mnp3d.WireSetManipBase*)GetManip()));
                GC.KeepAlive(this);
                return res;
            }
        }

        /// <summary>
        /// Unlike SelectedPoint, this value can also be written through mhm.
        /// </summary>
        public unsafe int SelectedTerminalPoint {
            get {
                var res = Module1.mgh(Module1.mhp((mnp3d.WireSetManipBase*)GetManip()));
                GC.KeepAlive(this);
                return res;
            }

            set {
                Module1.mhm(Module1.mhp((mnp3d.WireSetManipBase*)GetManip()), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The bool crosses the native boundary as a single byte, as the U1 marshalling on the
        /// getter and setter states.
        /// </summary>
        public unsafe bool IsEditable {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                var res = Module1.mhb((mnp3d.WireSetManipBase*)GetManip());
                GC.KeepAlive(this);
                return res;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                Module1.mha((mnp3d.WireSetManipBase*)GetManip(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Adds one segment index with an active flag to the displayed set. ResetDisplayedSegments
        /// clears that set.
        /// </summary>
        public unsafe void AddDisplayedSegment(int index, [MarshalAs(UnmanagedType.U1)] bool active) {
            Module1.mhl(Module1.mhp((mnp3d.WireSetManipBase*)GetManip()), index, active);
            GC.KeepAlive(this);
        }

        public unsafe void ResetDisplayedSegments() {
            Module1.mhk(Module1.mhp((mnp3d.WireSetManipBase*)GetManip()));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The raise_* helpers copy the event delegate to a local before the null check. A
        /// subscriber that detaches between the check and the call therefore cannot cause a null
        /// invocation.
        /// </summary>
        [SpecialName]
        protected void raise_OnSelect(object value0, SelectEventArgs value1) {
            var d = OnSelect;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnChanged(object e, ManipulatorEventArgs args) {
            var d = OnChanged;
            if (d != null) d(e, args);
        }

        [SpecialName]
        protected void raise_OnAddConductors(object value0, TerminalPointEventArgs value1) {
            var d = OnAddConductors;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnAddOutput(object value0, TerminalPointEventArgs value1) {
            var d = OnAddOutput;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnConnectConductors(object value0, ConnectConductorsEventArgs value1) {
            var d = OnConnectConductors;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnAddSocket(object value0, TerminalPointEventArgs value1) {
            var d = OnAddSocket;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnRemoveSocket(object value0, TerminalPointEventArgs value1) {
            var d = OnRemoveSocket;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnRotateSocket(object value0, RotateSocketEventArgs value1) {
            var d = OnRotateSocket;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnDeleteSplices(object value0, TerminalPointEventArgs value1) {
            var d = OnDeleteSplices;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnAddSleeve(object value0, SleeveEventArgs value1) {
            var d = OnAddSleeve;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnChangeSleeve(object value0, SleeveEventArgs value1) {
            var d = OnChangeSleeve;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnDeleteSleeve(object value0, SleeveEventArgs value1) {
            var d = OnDeleteSleeve;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnAddTip(object value0, TerminalPointEventArgs value1) {
            var d = OnAddTip;
            if (d != null) d(value0, value1);
        }

        [SpecialName]
        protected void raise_OnRemoveTip(object value0, TerminalPointEventArgs value1) {
            var d = OnRemoveTip;
            if (d != null) d(value0, value1);
        }

        /// <summary>
        /// Unlike the raise_* helpers, sets Manipulator to this and always passes this as the
        /// sender.
        /// </summary>
        internal void OnSelectInternal(int segment, int point) {
            var args = new SelectEventArgs();
            args.Manipulator = this;
            args.SegmentIndex = segment;
            args.PointIndex = point;

            var handler = OnSelect;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Plain notification with no result. It carries only the manipulator reference.
        /// </summary>
        internal void OnChangedInternal() {
            var args = new ManipulatorEventArgs();
            args.Manipulator = this;

            var handler = OnChanged;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Query form: Result starts false, so with no subscriber the answer is false. With several
        /// subscribers, each sees the value left by the one before, and the last value wins.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanAddOutputOrConductorInternal(int terminalPoint, [MarshalAs(UnmanagedType.U1)] bool isOutput) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;

            if (isOutput) {
                var handler = OnAddOutput;
                if (handler != null)
                    handler(this, args);
            } else {
                var handler = OnAddConductors;
                if (handler != null)
                    handler(this, args);
            }

            // Reading Result after the event is how a subscriber's answer reaches the native
            // caller.
            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool OnAddOutputOrConductorInternal(int terminalPoint, [MarshalAs(UnmanagedType.U1)] bool isOutput) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = true;

            if (isOutput) {
                var handler = OnAddOutput;
                if (handler != null)
                    handler(this, args);
            } else {
                var handler = OnAddConductors;
                if (handler != null)
                    handler(this, args);
            }

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanConnectConductorsInternal() {
            var args = new ConnectConductorsEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = -1;
            args.Result = false;

            var handler = OnConnectConductors;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanAddSocketInternal() {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = -1;
            args.Result = false;
            args.ToggleAggregation = false;

            var handler = OnAddSocket;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Result is set to true but not read back, so subscribers cannot cancel the addition
        /// through it.
        /// </summary>
        internal void OnAddSocketInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = true;
            args.ToggleAggregation = false;

            var handler = OnAddSocket;
            if (handler != null)
                handler(this, args);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanRotateSocketInternal(int terminalPoint) {
            var args = new RotateSocketEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;

            var handler = OnRotateSocket;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        internal void OnRotateSocketInternal(int terminalPoint, int axis, double angle) {
            var args = new RotateSocketEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            // The native axis number is cast by value to TransformationCoordinate, with no range
            // check.
            args.Axis = (TransformationCoordinate)axis;
            args.Angle = angle;
            args.Result = true;

            var handler = OnRotateSocket;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Like OnAddSocketInternal, this ignores any Result a subscriber writes.
        /// </summary>
        internal void OnRemoveSocketInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = true;
            args.ToggleAggregation = false;

            var handler = OnRemoveSocket;
            if (handler != null)
                handler(this, args);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanChangeSocketAggregateInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;
            args.ToggleAggregation = true;

            var handler = OnAddSocket;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Including a socket into an aggregate is raised on OnAddSocket and excluding on
        /// OnRemoveSocket. Both set ToggleAggregation true.
        /// </summary>
        internal void OnIncludeSocketInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = true;
            args.ToggleAggregation = true;

            var handler = OnAddSocket;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Counterpart of OnIncludeSocketInternal on OnRemoveSocket. Subscribers distinguish it
        /// from a plain removal by ToggleAggregation.
        /// </summary>
        internal void OnExcludeSocketInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = true;
            args.ToggleAggregation = true;

            var handler = OnRemoveSocket;
            if (handler != null)
                handler(this, args);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanToggleUseSocketGeneralPointInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;
            args.ToggleUseSocketGeneralPoint = true;

            var handler = OnAddSocket;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool IsSocketGeneralPointUsedInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;
            args.ToggleUseSocketGeneralPoint = true;

            var handler = OnRemoveSocket;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Performs the toggle notification on OnAddSocket with the same flag as the query. Result
        /// starts true and is not read back.
        /// </summary>
        internal void OnToggleUseSocketGeneralPointInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = true;
            args.ToggleUseSocketGeneralPoint = true;

            var handler = OnAddSocket;
            if (handler != null)
                handler(this, args);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanAddSleeveInternal() {
            var args = new SleeveEventArgs();
            args.Type = SleeveEventArgs.SleeveType.Label;
            args.Manipulator = this;
            args.Index = -1;
            args.Result = false;

            var handler = OnAddSleeve;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool OnAddSleeveInternal(tfecad.SleeveInfo.Type type) {
            var args = new SleeveEventArgs();
            // Converts the native sleeve type by numeric value. Index stays -1 because the new
            // sleeve has no position yet.
            args.Type = (SleeveEventArgs.SleeveType)type;
            args.Manipulator = this;
            args.Index = -1;
            args.Result = true;

            var handler = OnAddSleeve;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanChangeSleeveInternal() {
            var args = new SleeveEventArgs();
            args.Type = SleeveEventArgs.SleeveType.Label;
            args.Manipulator = this;
            args.Index = -1;
            args.Result = false;

            var handler = OnChangeSleeve;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool OnChangeSleeveInternal(tfecad.SleeveInfo.Type type, int sleeve) {
            var args = new SleeveEventArgs();
            args.Type = (SleeveEventArgs.SleeveType)type;
            args.Manipulator = this;
            args.Index = sleeve;
            args.Result = true;

            var handler = OnChangeSleeve;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CanDeleteSleeveInternal() {
            var args = new SleeveEventArgs();
            args.Type = SleeveEventArgs.SleeveType.Label;
            args.Manipulator = this;
            args.Index = -1;
            args.Result = false;

            var handler = OnDeleteSleeve;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Notification only: Result is set true but not returned, so the deletion cannot be
        /// refused here.
        /// </summary>
        internal void OnDeleteSleeveInternal(tfecad.SleeveInfo.Type type, int sleeve) {
            var args = new SleeveEventArgs();
            args.Type = (SleeveEventArgs.SleeveType)type;
            args.Manipulator = this;
            args.Index = sleeve;
            args.Result = true;

            var handler = OnDeleteSleeve;
            if (handler != null)
                handler(this, args);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool OnDeleteSplicesInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;

            var handler = OnDeleteSplices;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool OnAddTipInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;

            var handler = OnAddTip;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool OnRemoveTipInternal(int terminalPoint) {
            var args = new TerminalPointEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            args.Result = false;

            var handler = OnRemoveTip;
            if (handler != null)
                handler(this, args);

            var res = args.Result;
            GC.KeepAlive(this);
            return res;
        }
    }
}
