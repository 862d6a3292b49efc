/*
 * Steps through a ConnectedOperands collection by position: the index starts before the first
 * item, MoveNext advances it and checks it against Count, and Current fetches the operand at that
 * index through Get.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static SelroLia.Model.Model3D.Beam.FixtureSet;

#nullable enable

namespace SelroLia.Model.Model3D.Beam
{
    internal partial class ConnectedOperandsEnumerator : IEnumerator<Operand>
    {
        public ConnectedOperandsEnumerator(ConnectedOperands operands)
        {
            _operands = operands;
            _index = -1;
        }
        /// <summary>
        /// Current is meaningful only after MoveNext has returned true; before that, -1 is passed
        /// to Get.
        /// </summary>
        Operand IEnumerator<Operand>.Current {
            get {
                var __ = _operands.Get(_index);
                GC.KeepAlive(this);
                return __;
            }
        }
        public virtual object Current => ((IEnumerator<Operand>)this).Current;
        public virtual bool MoveNext() {
            // The pre-increment means the first call moves the index from -1 to 0, and with Count
            // 0 it returns false at once.
            var _ = (++_index >= 0 && _index < _operands.Count);
            GC.KeepAlive(this);
            return _;
        }
        public virtual void Reset() {
            _index = -1;
        }
        protected virtual void Dispose(bool disposing) {
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
