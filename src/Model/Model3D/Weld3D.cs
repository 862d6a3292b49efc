/*
 * Wraps an existing native weld object reported as ObjectType.PLACE_WELD. repGet and repSet
 * reinterpret the read-side and write-side handles as WeldOper pointers.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public class Weld3D : Object3D
	{
        public override ObjectType GroupType
		{
			get
			{
				return ObjectType.PLACE_WELD;
			}
		}
		internal Weld3D(IntPtr handle)
			: base(handle, false)
		{
		}
		unsafe private WeldOper* repGet
		{
			get
			{
				var ptr = HandleForGet;
				var pResult = ptr.ToPointer();
				GC.KeepAlive(this);
				return (WeldOper*)pResult;
			}
		}
		unsafe private WeldOper* repSet
		{
			get
			{
				var ptr = HandleForSet;
				var pResult = ptr.ToPointer();
				GC.KeepAlive(this);
				return (WeldOper*)pResult;
			}
		}
	}
}
