using System;

using SelroLia;
using SelroLia.DOOPS;
using SelroLia.Model;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// The class provides access to the sewing operation
    /// </summary>
    public class SewOperation : Operation
    {
        /// <summary>
        /// (Internal use) Create an instance of the SewOperation class with the specified handle
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <returns>SewOperation</returns>
        static public Operation Create(IntPtr handle)
        {
            // The wrapper is always created with fAddToContainer false and is returned typed as
            // the base Operation.
            return new SewOperation(handle, false);
        }

        /// <summary>
        /// (Internal use) Type of a '3D-model' group in which the current object is placed
        /// </summary>
        public override ObjectType GroupType
        {
            // The group type is fixed and does not depend on the handle.
            get { return ObjectType.OT_SEWOPER; }
        }

        /// <summary>
        /// (Internal use)
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <param name="fAddToContainer"></param>
        internal SewOperation(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }

        unsafe private SewingOper* SewingOperGet
        {
            get { SewingOper* result = (SewingOper*)HandleForGet.ToPointer(); GC.KeepAlive(this); return result; }
        }
    }
}
