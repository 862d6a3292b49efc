/*
 * Wraps one cable product record of a conductor set, found through the owner's harness and an
 * index. It reads the product type from native data on each access rather than caching it.
 */
using System;
using static SelroLia.Model.Model2D.Fragment.FileUserData.CableCircuit;
namespace SelroLia.Model.Model3D.ConductorModel
{
    public partial class CableProductInfo
    {
        private ConductorSetBase _owner;
        private int _index;

        public ConductorSetBase Owner
        {
            get
            {
                return _owner;
            }
        }
        public int Index
        {
            get
            {
                return _index;
            }
        }
        /// <summary>
        /// Returns Wire when no native record exists for this index; otherwise the native type is
        /// converted to ProductType by a plain numeric cast.
        /// </summary>
        public unsafe ProductType Product
        {
            get
            {
                tfecad.CableProductInfo* pointer = this.Get();
                if (pointer != null)
                {
                    global::CTFHarness.Type result = global::Module1.GetCableProduct(pointer);
                    GC.KeepAlive(this);
                    return (ProductType)result;
                }
                GC.KeepAlive(this);
                return ProductType.Wire;
            }
        }
        internal CableProductInfo(ConductorSetBase owner, int index)
        {
            this._owner = owner;
            this._index = index;
        }
 
        internal int GetIndex()
        {
            return this._index;
        }

        /// <summary>
        /// Looked up afresh on every call through the owner's HarnessGet, so the wrapper itself
        /// stores no pointer.
        /// </summary>
        internal unsafe tfecad.CableProductInfo* Get()
        {
            return global::Module1.GetHarnessCableProductInfo(this._owner.HarnessGet, this._index);
        }
    }
}
