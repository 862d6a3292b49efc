/*
 * Linear array operation: all array data is read through ArrayOperation on the same handle, and
 * this class differs from its siblings only by returning ObjectType.LinearArray from GroupType.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class LinearArrayOperation : ArrayOperation
	{        
        /// <summary>
        /// Инициализирует новый экземпляр класса LinearArrayOperation.
        /// </summary>
        internal LinearArrayOperation(IntPtr Handle, bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
        }
        
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.LinearArray;
			}
		}
	}
}
