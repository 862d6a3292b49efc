/*
 * Collection state and enumerator for the external operations of one type held by a native
 * document. The enumerator keeps an index and a count. Reset sets the index to -1 and reads the
 * count. Each MoveNext advances the index and wraps the object there, or clears Current once past
 * the end.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public sealed partial class ExternalOperationCollection
    {
        private Document repDocument;
        private global::GRTypes repType;
        private int repTypeId;

        public unsafe partial class Enumerator : System.Collections.Generic.IEnumerator<ExternalOperation>
        {
            private CGarbezo32Doc* repDoc;
            private global::GRTypes repType;
            private int repTypeId;
            private int repIndex;
            private int repCount;
            private bool repValid;
            private ExternalOperation Current;

            ExternalOperation System.Collections.Generic.IEnumerator<ExternalOperation>.Current
            {
                get { return Current; }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return get_Current(); }
            }

            public virtual bool MoveNext()
            {
                // With a count of 2, MoveNext returns true for indices 0 and 1 and false after
                // that. Each call still increments the index.
                repValid = ++repIndex < repCount;
                Current = repValid ? ModelObject.FromHandle((IntPtr)Module1.GRObjects_GetAt(repDoc, repType, repTypeId, repIndex)) as ExternalOperation : null;
                GC.KeepAlive(this);
                return repValid;
            }

            public virtual void Reset()
            {
                repIndex = -1;
                repCount = Module1.GRObjects_GetCount(repDoc, repType, repTypeId);
                repValid = false;
                Current = null;
            }
        }
    }
}
