/*
 * Wraps a native undercut operation. Create builds the wrapper with fAutoDelete false, and the two
 * pointer properties expose the read or write handle as an UndercutOper pointer.
 */
using System;
using tf3d.undercut;

#pragma warning disable CS1591
namespace SelroLia.Model.Model3D
{
    public class UndercutOperation : Operation
    {
        #region Static methods
        /// <param name="handle">дескриптор объекта</param>
        public static Operation Create(IntPtr handle)
        {
            // Always passes false for fAutoDelete; callers cannot choose the flag through this
            // factory.
            return new UndercutOperation( handle, false );
        }

        #endregion

        #region Constructors

        internal UndercutOperation(IntPtr handle, bool fAutoDelete) : base(handle, fAutoDelete)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Unlike the camera accessors, this has no null check, so a null handle comes back as a
        /// null pointer that the caller must test.
        /// </summary>
        internal unsafe UndercutOper* UndercutOperGet
        {
            get
            {
                void* b = HandleForGet.ToPointer();
                GC.KeepAlive(this);
                return (UndercutOper*)b;
            }
        }

        internal unsafe UndercutOper* UndercutOperSet
        {
            get
            {
                // Takes the write-side handle; apart from that it matches UndercutOperGet.
                void* b = HandleForSet.ToPointer();
                GC.KeepAlive(this);
                return (UndercutOper*)b;
            }
        }

        /// <summary>
        /// “ип объекта
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                // A fixed value that identifies this wrapper as an undercut operation.
                return ObjectType.UndercutOperation;
            }
        }

        #endregion

        #region Methods
        #endregion
    }
}
