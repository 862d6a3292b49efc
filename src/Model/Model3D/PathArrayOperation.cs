/*
 * Path array operation that adds nothing to ArrayOperation except its GroupType,
 * ObjectType.PathArray, which is how it is told apart from the circular, linear and node arrays.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class PathArrayOperation : ArrayOperation
	{
        /// <summary>
        /// Инициализирует новый экземпляр класса PathArrayOperation.
        /// </summary>
        internal PathArrayOperation(IntPtr Handle, bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
        }

        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.PathArray;
			}
		}		
	}
}
