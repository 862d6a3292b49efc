/*
 * Node array operation: besides the ArrayOperation members, it reports ObjectType.NodeArray and
 * exposes the target points. Arr3D_PointGet reinterprets the read handle as the native point-array
 * struct. TargetPoints builds a new Objects3D from that pointer on every access, limited to
 * ParentType.Point, so nothing is cached in the wrapper.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class NodeArrayOperation : ArrayOperation
	{
        /// <summary>
        /// Инициализирует новый экземпляр класса NodeArrayOperation.
        /// </summary>
        internal NodeArrayOperation(IntPtr Handle, bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
        }

        public override ObjectType GroupType
		{
			get
			{
				return ObjectType.NodeArray;
			}
		}

        /// <summary>
        /// Совокупность точек, в которые должны быть перемещены объекты.
        /// </summary>
        public unsafe Objects3D TargetPoints
        {
            get
            {
                return new Objects3D((SelScnObj*)this.Arr3D_PointGet, ParentType.Point);
            }
        }

        internal unsafe Arr3D_Point* Arr3D_PointGet
        {
            get
            {
                Arr3D_Point* returnValue = (Arr3D_Point*)HandleForGet.ToPointer();
                GC.KeepAlive(this);
                return returnValue;
            }
        }
	}
}
