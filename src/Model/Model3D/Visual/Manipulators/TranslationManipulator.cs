/*
 * Wraps a native translation manipulator created by Module1.CreateTranslationManip, which is
 * handed to the Manipulator base before SetOwner is called. Offsets are reported through
 * OffsetEnqueued, carrying a double, and OffsetCommited, carrying a Parameter.
 */
using System;

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    public class TranslationManipulator : Manipulator
    {
        public event EventHandler<OffsetEnqueuedEventArgs> OffsetEnqueued;
        protected void raise_OffsetEnqueued(object value0, OffsetEnqueuedEventArgs value1)
        {
            // The local copy guards against the handler list becoming null between the check and
            // the call.
            var handler = OffsetEnqueued;
            if (handler != null)
                handler(value0, value1);
        }
        public event EventHandler<OffsetCommitedEventArgs> OffsetCommited;
        protected void raise_OffsetCommited(object value0, OffsetCommitedEventArgs value1)
        {
            var handler = OffsetCommited;
            if (handler != null)
                handler(value0, value1);
        }

        public unsafe TranslationManipulator() : base(Module1.CreateTranslationManip())
        {
            // Runs after the base constructor has received the native pointer.
            SetOwner();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // The base Dispose receives the same argument whichever value the flag has.
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(A_0);
                }
            }
            else{
                base.Dispose(A_0);
            }
        }

        public class OffsetEnqueuedEventArgs : ManipulatorEventArgs
        {
            public double Offset { get; set; }
        }

        public class OffsetCommitedEventArgs : ManipulatorEventArgs
        {
            public Parameter Parameter { get; set; }
        }
    }
}
