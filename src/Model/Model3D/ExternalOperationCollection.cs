/*
 * Exposes the external operations of a document, selected by a type id, as an enumerable sequence.
 * The collection stores only the document, the GRTypes.ExternalOperation tag and the type id. Each
 * GetEnumerator variant builds a fresh Enumerator over those values, so separate foreach loops
 * never share a cursor. The Enumerator keeps the document's native pointer rather than the
 * Document reference, starts in an empty state (index -1, count 0, not valid) and then calls
 * Reset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SelroLia;


namespace SelroLia.Model.Model3D
{
    public sealed partial class ExternalOperationCollection : System.Collections.Generic.IEnumerable<ExternalOperation>
    {
        internal ExternalOperationCollection(Document document, int typeID)
        {
            repDocument = document;

            repType = global::GRTypes.ExternalOperation;
            repTypeId = typeID;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(repDocument, repTypeId);
        }

        public System.Collections.Generic.IEnumerator<ExternalOperation> GetEnumeratorT()
        {
            return new Enumerator(repDocument, repTypeId);
        }

        /// <summary>
        /// The explicit generic implementation forwards to GetEnumeratorT, so foreach over
        /// IEnumerable&lt;ExternalOperation&gt; gets typed items.
        /// </summary>
        System.Collections.Generic.IEnumerator<ExternalOperation> System.Collections.Generic.IEnumerable<ExternalOperation>.GetEnumerator()
        {
            return this.GetEnumeratorT();
        }


        public partial class Enumerator
        {
            public unsafe Enumerator(Document document, int typeId)
            {

                repDoc = (CGarbezo32Doc*)document.Handle.ToPointer();
                repType = global::GRTypes.ExternalOperation;
                repTypeId = typeId;
                repIndex = -1;
                repCount = 0;
                repValid = false;

                // Reset runs only after every field has been given its starting value, so it works
                // from that state rather than from field defaults.
                Reset();
            }

			public virtual object get_Current()
            {
                return Current;
            }

            private void OnFinalize()
            {
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);

                GC.KeepAlive(this);
            }

        }


    }
}
