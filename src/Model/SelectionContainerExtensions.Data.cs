/*
 * Selects a sub-fragment in a selection container by a chain of object ids, copying the chain into
 * a list for the native call.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D;

namespace SelroLia.Model {
    public partial class SelectionContainerExtensions {
        public static unsafe void SelectSubFragment(SelectionContainer container, Fragment3D fragment, IEnumerable<ObjectId> chain) {
            // A null container, fragment or chain makes the call do nothing. The object casts
            // compare references directly, bypassing any overloaded equality.
            if (null == (object)container || null == (object)fragment || null == chain) {
                return;
            }
            NativeMethods.SelectSubFragment((global::CSelectionContainer*)container.Handle.ToPointer(), (global::CTFObject*)fragment.HandleForGet.ToPointer(), new List<ObjectId>(chain));
        }
    }
}
