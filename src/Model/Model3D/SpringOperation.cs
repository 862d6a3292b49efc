using System;

using SelroLia;
using SelroLia.Geometry;
using SelroLia.DOOPS;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Command;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// The class provides access to the spring operation
    /// </summary>
    public partial class SpringOperation : Operation
    {
        /// <summary>
        /// (Internal use) Create an instance of the SpringOperation class with the specified handle
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <returns>SpringOperation</returns>
        static public Operation Create(IntPtr handle)
        {
            // The wrapper is always created with fAddToContainer false and is returned typed as
            // the base Operation.
            return new SpringOperation(handle, false);
        }

        /// <summary>
        /// (Internal use) Type of a '3D-model' group in which the current object is placed
        /// </summary>
        public override ObjectType GroupType
        {
            // The group type is fixed and does not depend on the handle.
            get { return ObjectType.OT_SPRINGOPER; }
        }

        /// <summary>
        /// (Internal use)
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <param name="fAddToContainer"></param>
        internal SpringOperation(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }

        unsafe private SpringOper* SpringOperGet
        {
            get { SpringOper* result = (SpringOper*)HandleForGet.ToPointer(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// The class describes ends parameters of a spring operation
        /// </summary>
        public partial class Ends
        {
            /// <summary>
            /// Returns reference to a start or end coordinates system of a spring
            /// </summary>
            /// <param name="index">0 - start or 1 - end</param>
            /// <returns></returns>
            public Axis GetHelixEnd(int index)
            {
                // Only 0 and 1 are valid. Any other index, negative or 2 and above, returns null
                // instead of throwing.
                if (0 == index)
                    return _start;
                else if (1 == index)
                    return _end;

                return null;
            }

            /// <summary>
            /// Neither end is checked for null, so GetHelixEnd can return null even for index 0 or
            /// 1.
            /// </summary>
            internal Ends(Axis start, Axis end)
            {
                _start = start; _end = end;
            }
        }
    }
}
