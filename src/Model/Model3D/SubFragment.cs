/*
 * Wraps a native sub-fragment as an Object3D. Both public properties read through Temp, which
 * turns the base repGet handle into the sub-fragment pointer. Each getter calls GC.KeepAlive so
 * this wrapper stays reachable until the pointer has been used.
 */
using NativeLayouts;
using System;
using SelroLia;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Attributes;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public sealed class SubFragment : Object3D
	{
		public unsafe Fragment3D RootAssemblyFragment
		{
			get
			{
				Fragment3D result = Module1.GetFragment3DFromTemp(Temp);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe ObjectId ObjectIdInParentAssembly
		{
			get
			{
				TFObjectIDVector* ObjectIdInParentAssembly = Temp->ObjectIdInParentAssembly;
				// A null native id vector gives a null ObjectId instead of a wrapper around it.
				ObjectId result = ((!Runtime.IsNull(ObjectIdInParentAssembly)) ? new ObjectId(*ObjectIdInParentAssembly) : null);
				GC.KeepAlive(this);
				return result;
			}
		}

		private SubFragment(IntPtr handle)
			: base(handle, false)
		{
		}

		private unsafe CTempSubFragmentBase* Temp
		{
			get
			{
				CTempSubFragmentBase* result = (CTempSubFragmentBase*)((CTempSelObj*)(void*)repGet)->GetObjPtr();
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
