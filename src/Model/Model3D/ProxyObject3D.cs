/*
 * Base for proxies owned by 3D objects. Owner and Operation both re-read the base owner, and each
 * gives null when that owner is not of the type it asks for.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public abstract class ProxyObject3D : ProxyObject
	{
		protected ProxyObject3D(IntPtr OwnerHandle) : base(OwnerHandle)
		{
		}

		protected ProxyObject3D()
		{
		}

		public new Object3D Owner
		{
			get
			{
				return base.Owner as Object3D;
			}
		}

		public Operation Operation
		{
			get
			{
				return base.Owner as Operation;
			}
		}
	}
}
