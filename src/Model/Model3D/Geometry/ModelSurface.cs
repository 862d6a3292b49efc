/*
 * Surface subclass whose constructors forward to BaseSurface; the parameterless one leaves the
 * surface pointer at zero.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	public class ModelSurface : BaseSurface
	{
		internal ModelSurface(ModelTopol pTopol, IntPtr Method) : base(pTopol, Method) { }
		internal ModelSurface(Object3D pObject, IntPtr Method) : base(pObject, Method) { }
		internal ModelSurface() { }
	}
}
