/*
 * Supplies the managed IManaged3dApi implementation. Initialize installs an instance in
 * Container.Api3d only when that slot is empty, so later calls keep the first instance. CreateBody
 * maps a native body representation to its owner and wraps the owner in a BodyPart.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Configuration;
using SelroLia.Model;
using SelroLia.Model.Measure;

namespace SelroLia
{
	public class Managed3dApi: IManaged3dApi
	{
		public static void Initialize()
		{
			if (Container.Api3d == null)
			{
				Container.Api3d = new Managed3dApi();
			}
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool AddMeasure(UIntPtr ctrl, Data data)
		{
			bool result = Data3D.Add(ctrl, data);
			GC.KeepAlive(this);
			return result;
		}

		public virtual unsafe object CreateBody(IntPtr pTFObject)
		{
			global::CTFBodyRepresentation* pRep = (global::CTFBodyRepresentation*)pTFObject.ToPointer();

			// A null representation, or one with no owner, gives null instead of a BodyPart.
			if (pRep == null)
				return null;

			void* pObj = NativeMethods.BodyRepresentationGetOwner(pRep);

			if (pObj == null)
				return null;

			// owner not always ProxyOperation
			object opObject = ModelObject.FromHandle(new IntPtr(pObj));

			// When the owner is not an Operation, the as-cast passes null to BodyPart instead of
			// throwing.
			SelroLia.Model.Model3D.BodyPart body = new SelroLia.Model.Model3D.BodyPart(opObject as SelroLia.Model.Model3D.Operation);
			GC.KeepAlive(this);
			return body;
		}

		public virtual I3DManagedFuncImpl Create3DManagedFuncImpl()
		{
			return new C3DManagedFuncImpl();
		}
	}
}
