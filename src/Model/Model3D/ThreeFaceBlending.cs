/*
 * Three-face blend operation that reports ObjectType.ThreeFaceBlend. Its two private accessors
 * reinterpret the read and write handles as a native F3BlendOper pointer, following the same
 * get/set split as FaceBlending. Each accessor calls GC.KeepAlive(this) so the wrapper stays
 * reachable until the raw pointer has been taken from its handle.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    public class ThreeFaceBlending : Operation
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса ThreeFaceBlending.
        /// </summary>
        internal ThreeFaceBlending(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
        {
        }

        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.ThreeFaceBlend;
            }
        }

        private unsafe F3BlendOper* ThreeFaceBlendingOperGet
        {
            get
            {
                F3BlendOper* returnValue = (F3BlendOper*)HandleForGet.ToPointer();
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        private unsafe F3BlendOper* ThreeFaceBlendingOperSet
        {
            get
            {
                F3BlendOper* returnValue = (F3BlendOper*)HandleForSet.ToPointer();
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
