// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs of the geometric fixes (SelroLia.GeomFixes) used by the manipulators and transformations.

namespace SelroLia.GeomFixes
{
	internal struct GeomFixChain
	{
	}

	internal struct IGeomParam
	{
	}
}
