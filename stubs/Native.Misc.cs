// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs of the smaller kernel namespaces.

namespace ATL
{
	internal struct cn
	{
	}
}

namespace SelroLia.DataOnTopol
{
	internal struct AndFilter
	{
	}

	internal struct BehaviourFilter
	{
	}

	internal struct DataId
	{
	}

	internal struct FilterByType
	{
	}
}

namespace SelroLia.GeomFixes
{
	internal struct CoordSystemAffineMapGeomFix
	{
	}

	internal struct CoordSystemIsoAxisByAxisPointAtGeomFix
	{
	}

	internal struct CoordSystemIsoAxisMoveToGeomFix
	{
	}

	internal struct CoordSystemIsoAxisTranslateToCurveGeomFix
	{
	}

	internal struct CoordSystemIsoAxisTranslateToSurfaceGeomFix
	{
	}

	internal struct GeomFix
	{
	}
}

namespace TFReference
{
	internal struct RefContArray
	{
	}

	internal struct tq
	{
	}

	internal struct tt
	{
	}
}

namespace a
{
	internal struct hs
	{
	}

	internal struct wv
	{
	}
}

namespace ad
{
	internal struct UserStudyData
	{
	}
}

namespace ad.ae.__l2
{
	internal struct zy
	{
	}
}

namespace af
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace ag.__l8
{
	internal struct abt
	{
	}
}

namespace boost.container
{
	internal struct abv
	{
	}

	internal struct aca
	{
	}
}

namespace boost.container.dtl
{
	internal struct aby
	{
		internal struct Data
		{
		}

		internal struct insert_commit_data
		{
		}
	}
}

namespace c
{
	internal struct Progress
	{
	}
}

namespace j
{
	internal struct ArrayParticleGenerator
	{
		internal struct Particle
		{
		}
	}

	internal struct LocalFeaResultParameters
	{
	}
}

namespace j.k.__l2
{
	internal struct vt
	{
	}
}

namespace tfaux
{
	internal struct RealParameter
	{
	}
}

namespace tftypes
{
	internal struct Unit
	{
	}
}

namespace w
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace SelroLia.Scene
{
	internal struct IDocumentScene
	{
	}
}
