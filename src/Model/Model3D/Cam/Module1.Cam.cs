/*
 * Cam helpers on Module1: one wraps native objects as model objects, the other turns a native
 * vector into a Point3D.
 */
using SelroLia.Model.Model3D.Geometry;

internal unsafe partial class Module1
{
	internal static T ijw<T>(CTFObject* p0) where T : SelroLia.Model.ModelObject
	{
		return SelroLia.Model.Model3D.Cam.ApiInternals.wrapNativeObject<T>(p0);
	}

	internal static BasePoint3D PointFromVector(TFM.SSE.Vector3d* p0)
	{
		return new Point3D(lfn(p0, 0u), lfn(p0, 1u), lfn(p0, 2u));
	}
}
