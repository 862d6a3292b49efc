namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    /// <summary>
    /// Manipulator that allows to input linear dimension data.
    /// </summary>
    public class LinearSizeManipulator : Manipulator
    {
        /// <summary>
        /// The event is raised when new linear size is given.
        /// </summary>
        public event System.EventHandler<LinearSizeEnqueuedEventArgs> LinearSizeEnqueued;
        /// <summary>
        /// The handler is copied to a local so that an unsubscribe between the null check and the
        /// call cannot leave a null delegate to invoke.
        /// </summary>
        protected void raise_LinearSizeEnqueued(object value0, LinearSizeEnqueuedEventArgs value1)
        {
            var temp0 = LinearSizeEnqueued;
            if (temp0 != null)
            {
                temp0(value0, value1);
            }
        }

        /// <summary>
        /// The event is raised when new linear size is commited.
        /// </summary>
        public event System.EventHandler<LinearSizeCommitedEventArgs> LinearSizeCommited;
        /// <summary>
        /// This uses the same single read of the handler as raise_LinearSizeEnqueued.
        /// </summary>
        protected void raise_LinearSizeCommited(object value0, LinearSizeCommitedEventArgs value1)
        {
            var temp0 = LinearSizeCommited;
            if (temp0 != null)
            {
                temp0(value0, value1);
            }
        }

        /// <summary>
        /// The base constructor stores the native manipulator before SetOwner runs. SetOwner writes
        /// into that manipulator, so the order cannot be swapped.
        /// </summary>
        public unsafe LinearSizeManipulator() : base(Module1.CreateLinearSizeManip())
        {
            SetOwner();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // This adds nothing of its own. The base releases the native manipulator and the owner
            // handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event arguments passed to event <see cref="LinearSizeEnqueued"/>.
        /// </summary>
        public class LinearSizeEnqueuedEventArgs : ManipulatorEventArgs
        {
            /// <summary>
            /// New linear size value.
            /// </summary>
            public double LinearSize { get; set; }
        }

        /// <summary>
        /// Event arguments passed to event <see cref="LinearSizeCommited"/>.
        /// </summary>
        public class LinearSizeCommitedEventArgs : ManipulatorEventArgs
        {
            /// <summary>
            /// <see cref="Parameter"/> object the dimension is linked with.
            /// </summary>
            public Parameter Parameter { get; set; }
        }
    }
}
