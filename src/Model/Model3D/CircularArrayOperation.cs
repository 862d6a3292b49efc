/*
 * Circular array operation that keeps all of ArrayOperation's handle access and its face, edge,
 * loop, restriction and exclusion collections, and only adds ObjectType.CircularArray as its
 * GroupType.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class CircularArrayOperation : ArrayOperation
	{
        /// <summary>
        /// Инициализирует новый экземпляр класса CircularArrayOperation.
        /// </summary>
        internal CircularArrayOperation(IntPtr Handle, bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
        }
        
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.CircularArray;
			}
		}
	}
}
