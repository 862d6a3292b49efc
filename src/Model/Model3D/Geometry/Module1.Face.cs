/*
 * Native helpers for face queries. Each packs optional managed inputs into native buffers,
 * refreshes the input geometry with Check, calls the kernel through P_F_THREAD, and wraps the
 * returned arrays. A true result from P_F_THREAD counts as failure and raises the Parasolid error.
 * IntersectSurface hands the native arrays to IntersectSurfaceData. IntersectCurve copies each hit
 * into managed items and then frees the arrays itself.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;

internal unsafe partial class Module1
{
	internal static IntersectSurfaceData IntersectSurface(IntPtr face, BaseSurface surface, bool haveBox, BaseBox box, bool haveUVBox1, UVBox uvbox1, bool haveUVBox2, UVBox uvbox2, bool havePoint, BasePoint3D point)
	{
		// Stack buffers are used only during the native call. Each have flag decides whether its
		// buffer, or the UV box's native block, is passed, or null instead.
		double* boxData = stackalloc double[6];
		double* pointData = stackalloc double[3];
		if (haveBox)
		{
			BasePoint3D minimum = box.Minimum, maximum = box.Maximum;
			boxData[0] = minimum.X; boxData[1] = minimum.Y; boxData[2] = minimum.Z;
			boxData[3] = maximum.X; boxData[4] = maximum.Y; boxData[5] = maximum.Z;
		}
		if (havePoint)
		{
			pointData[0] = point.X; pointData[1] = point.Y; pointData[2] = point.Z;
		}
		// Refreshes the surface before m_Surface is read for the call.
		surface.Check();
		int n_vectors = 0, n_curves = 0;
		PK_VECTOR_s* vectors = null;
		int* curves = null;
		PK_INTERVAL_s* bounds = null;
		int* types = null;
		if (P_F_THREAD(AskFaceSurfaceIntersection((int)face, surface.m_Surface, haveBox ? boxData : null, haveUVBox1 ? uvbox1.m_UVBox : null, haveUVBox2 ? uvbox2.m_UVBox : null, havePoint ? pointData : null, &n_vectors, &vectors, &n_curves, &curves, &bounds, &types)))
		{
			Geometry.ErrorFromParasolid();
			return null;
		}
		return new IntersectSurfaceData(n_vectors, vectors, n_curves, curves, bounds, types);
	}

	internal static FaceCurveIntersectionData IntersectCurve(IntPtr face, BaseCurve curve, double intervalStart, double intervalEnd)
	{
		curve.Check();
		int n_vectors = 0;
		PK_VECTOR_s* vectors = null;
		UvPoint* uvs = null;
		double* ts = null;
		int* types = null;
		if (P_F_THREAD(AskFaceCurveIntersection((int)face, curve.m_Curve, intervalStart, intervalEnd, &n_vectors, &vectors, &uvs, &ts, &types)))
		{
			Geometry.ErrorFromParasolid();
			return null;
		}
		List<FaceCurveIntersectionItem> intersections = new List<FaceCurveIntersectionItem>();
		// The wrapper is enumerated once to copy each hit's type, point, uv and parameter into
		// managed items, so the result no longer depends on the native arrays.
		foreach (IntersectCurveSurfaceData.Intersection intersection in new IntersectCurveSurfaceData(n_vectors, vectors, uvs, ts, types))
			intersections.Add(new FaceCurveIntersectionItem { pIntersectionType = (FaceCurveIntersectionType)intersection.Type, pPoint = intersection.Coord, uvValue = intersection.UV, pCurveParam = intersection.Param });
		// The four arrays are released with pai only when at least one hit came back.
		if (n_vectors > 0)
		{
			pai(vectors);
			pai(uvs);
			pai(ts);
			pai(types);
		}
		return new FaceCurveIntersectionData { pIntersections = intersections };
	}
}
