/*
 * Indexed view of an operation's constructions, read from the native array on each access. An item
 * that is not a Construction3D comes back as null.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public partial class ConstructionCollection
	{
		private Operation m_pObject;

		public unsafe int Count
		{
			get
			{
				int count = Module1.Arr3D_Base_GetConstructionCount(OperationGet);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Construction3D this[int index]
		{
			get
			{
				SelScnObj* pConstruction = Module1.Arr3D_Base_GetConstruction(OperationGet, index);
				GC.KeepAlive(this);
				return ModelObject.FromHandle((IntPtr)pConstruction) as Construction3D;
			}
		}
	}
}
