/*
 * Wraps a native rotation manipulator created by Module1.CreateRotationManip, which is passed to
 * the Manipulator base before SetOwner runs. It raises AngleEnqueued and AngleCommited events with
 * its own nested argument types, and the committed form carries only a Parameter.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    public class RotationManipulator : Manipulator
    {
        public event EventHandler<AngleEnqueuedEventArgs> AngleEnqueued;
        protected void raise_AngleEnqueued(object value0, AngleEnqueuedEventArgs value1)
        {
            // Reading the event into a local keeps the null check and the call on the same
            // delegate instance.
            var handler = AngleEnqueued;
            if (handler != null)
                handler(value0, value1);
        }
        public event EventHandler<AngleCommitedEventArgs> AngleCommited;
        protected void raise_AngleCommited(object value0, AngleCommitedEventArgs value1)
        {
            var handler = AngleCommited;
            if (handler != null)
                handler(value0, value1);
        }

        public unsafe RotationManipulator() : base(Module1.CreateRotationManip())
        {
            SetOwner();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // Disposal is fully delegated to the base class with the caller's flag, and this
            // override releases nothing of its own.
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

        public class AngleEnqueuedEventArgs : ManipulatorEventArgs
        {
            public double Angle { get; set; }
        }

        public class AngleCommitedEventArgs : ManipulatorEventArgs
        {
            public Parameter Parameter { get; set; }
        }
    }
}
