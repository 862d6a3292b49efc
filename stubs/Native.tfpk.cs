// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs of the geometry kernel wrapper (tfpk).

namespace tfpk
{
	internal struct AllTopolClashArray
	{
	}

	internal struct AllTopolWithoutInterfereClashArray
	{
	}

	internal struct AnyTopolClashArray
	{
	}

	internal struct CurveMakeWire
	{
	}

	internal struct FaceIntersectSurface
	{
	}

	internal struct SharedEntityPtr
	{
	}

	internal struct WireInfo
	{
	}

	internal struct df
	{
	}

	internal struct dg
	{
	}

	internal struct dh
	{
	}

	internal struct yv
	{
	}
}

namespace tfpk.common
{
	internal struct IntersectData
	{
	}
}
