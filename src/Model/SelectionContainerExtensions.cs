/*
 * Static helpers that connect selection containers and model objects to native selection calls.
 * One group reads ObjectIdChain values, either from one model object or from every selected item
 * in a container. The other selects a conductor-set item (conductor, cable, segment or sleeve) by
 * passing its owning set and index to one native call, and does nothing when the item or its owner
 * is null.
 */
using System;
using System.Collections.Generic;
using SelroLia;
using SelroLia.DataModel;
using SelroLia.DataModel.Variables;
using SelroLia.GeomFixes;
using SelroLia.MathExtensions;
using SelroLia.Model;
using SelroLia.Model.Dimensions;
using SelroLia.Model.GeometricFilters;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.ConductorModel;
using SelroLia.Model.Model3D.Fragment3DUtils;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Mesh;
using SelroLia.Model.Parametric;
using SelroLia.Model.Units;
using SelroLia.TFParametric;
using SelroLia.UI;

namespace SelroLia.Model {
    public partial class SelectionContainerExtensions {
        /// <summary>
        /// The cast to IEnumerable&lt;ObjectId&gt; picks the overload that takes a plain id
        /// sequence, so this method does not call itself.
        /// </summary>
        public static void SelectSubFragment(SelectionContainer container, Fragment3D fragment, FragmentIdChain chain) {
            SelectSubFragment(container, fragment, (System.Collections.Generic.IEnumerable<ObjectId>)chain);
        }

        /// <summary>
        /// The cast to object makes the null test a plain reference check that bypasses any ==
        /// operator defined for ModelObject; a null object gives null.
        /// </summary>
        public static unsafe ObjectIdChain GetObjectIdChains(ModelObject modelObject) {
            if (null == (object)modelObject) {
                return null;
            }
            return NativeMethods.GetObjectIdChain((global::CTFObject*)modelObject.repGet);
        }

        /// <summary>
        /// Builds the whole list at once, one chain per selected object in selection order; an
        /// empty selection gives an empty list. The container must not be null, because its handle
        /// is read at once.
        /// </summary>
        public static unsafe System.Collections.Generic.IEnumerable<ObjectIdChain> GetObjectIdChains(SelectionContainer container) {
            int index;
            global::CSelectionContainer* ptr;
            System.Collections.Generic.List<ObjectIdChain> asEnumerableResult = new System.Collections.Generic.List<ObjectIdChain>();
            System.IntPtr ptr2 = container.Handle;
            ptr = (global::CSelectionContainer*)ptr2.ToPointer();
            // The native selection count is read again on every pass of the loop.
            for (index = 0; index < NativeMethods.GetSelectionCount(ptr); ++index) {
                asEnumerableResult.Add(NativeMethods.GetObjectIdChain((global::CTFObject*)NativeMethods.GetSelectedObject(ptr, index)));
            }
            return asEnumerableResult;
        }

        /// <summary>
        /// The four Select methods differ only in the item type. Each needs both the item and its
        /// Owner, because the native call selects by owning set plus the item's Index.
        /// </summary>
        public static void SelectConductor(SelectionContainer container, Conductor conductor) {
            if (conductor != null && conductor.Owner != null) {
                int index = conductor.Index;
                ConductorSetBase owner = conductor.Owner;
                NativeMethods.SelectConductorSetItem(container, owner, index);
            }
        }

        public static void SelectCable(SelectionContainer container, Cable cable) {
            if (cable != null && cable.Owner != null) {
                int index = cable.Index;
                ConductorSetBase owner = cable.Owner;
                NativeMethods.SelectConductorSetItem(container, owner, index);
            }
        }

        public static void SelectConductorSetSegment(SelectionContainer container, SelroLia.Model.Model3D.ConductorModel.Segment segment) {
            if (segment != null && segment.Owner != null) {
                int index = segment.Index;
                ConductorSetBase owner = segment.Owner;
                NativeMethods.SelectConductorSetItem(container, owner, index);
            }
        }

        public static void SelectSleeve(SelectionContainer container, SleevePoint sleeve) {
            if (sleeve != null && sleeve.Owner != null) {
                int index = sleeve.Index;
                ConductorSetBase owner = sleeve.Owner;
                NativeMethods.SelectConductorSetItem(container, owner, index);
            }
        }

        public SelectionContainerExtensions() {
        }
    }
}
