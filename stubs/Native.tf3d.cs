// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs of the 3D kernel (tf3d).

namespace tf3d
{
	internal struct ClashGroup
	{
	}

	internal struct ClashGroups
	{
	}

	internal struct FacetBody
	{
	}

	internal struct FacetClosestPoint
	{
		internal struct Result
		{
		}
	}

	internal struct FacetOptions
	{
	}
}

namespace tf3d.metalware
{
	internal struct BeamOper
	{
	}

	internal struct Joint
	{
	}

	internal struct tk
	{
	}

	internal struct tp
	{
	}
}

namespace tf3d.openapi
{
	internal struct RayInfo
	{
	}
}

namespace tf3d.path
{
	internal struct PathPartsReference
	{
		internal enum SelectType
		{
			add
		}

		internal void Add(SelectType type)
		{
		}
	}
}
