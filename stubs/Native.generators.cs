// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs and enums of the body generators (loft, blends, shell, bounded extrusion).

internal struct BlendGen
{
}

internal struct SizedBlock49
{
}

internal struct SizedBlock50
{
}

internal struct PK_bound_def_s
{
}

internal enum BOUND_COND_TYPE
{
	BOUND_COND_free,
	BOUND_COND_direction,
	BOUND_COND_defined_by_body,
	BOUND_COND_zero_curvature,
	BOUND_COND_clamped_curvature
}

internal enum LOFT_TYPE
{
	_LOFT_smooth,
	_LOFT_ruled
}
