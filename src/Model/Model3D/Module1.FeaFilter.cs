/*
 * Packs a plane into nine doubles and forwards them to the pointer overload that builds a
 * clip-plane filter.
 */
using SelroLia.Model.Model3D.Geometry;
using Interop = SelroLia.Model.Model3D.Interop;

internal unsafe partial class Module1
{
	internal static Interop.tfcae.filter_ptr* CreateClipPlaneFilter(Interop.tfcae.filter_ptr* p0, Interop.tfcae.FEA_Task* task, bool onlyClipPlane, BasePlane plane)
	{
		BasePoint3D origin = plane.Origin;
		BaseDirection normal = plane.Normal, xAxis = plane.XAxis;
		// Order is origin, normal, then X axis; the stack buffer is released when this method
		// returns.
		double* data = stackalloc double[9] { origin.X, origin.Y, origin.Z, normal.X, normal.Y, normal.Z, xAxis.X, xAxis.Y, xAxis.Z };
		return CreateClipPlaneFilter(p0, task, onlyClipPlane, data);
	}
}
