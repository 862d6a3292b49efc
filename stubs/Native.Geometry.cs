// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native kernel types of the geometry area (Parasolid PK_* structures, topology classes).
using System;

internal enum TFenumClass
{
	TFC_EDGE_LINE,
	TFC_EDGE_ARC,
	TFC_EDGE_CIRCLE
}

internal unsafe struct PK_VECTOR_s
{
	internal fixed double coord[3];
}

internal unsafe struct UvPoint
{
	internal fixed double param[2];
}

internal unsafe struct PK_SWEPT_sf_s
{
	internal int curve;
	internal fixed double direction[3];
}

internal unsafe struct PK_SPUN_sf_s
{
	internal int curve;
	internal fixed double location[3];
	internal fixed double axis[3];
}

/// <summary>
/// This stub ends at v_knot, while Parasolid's PK_BSURF_sf_t goes on with knot-type, periodic,
/// closed, self-intersection and convexity fields.
/// </summary>
internal unsafe struct PK_BSURF_sf_s
{
	internal int u_degree;
	internal int v_degree;
	internal int n_u_vertices;
	internal int n_v_vertices;
	internal int vertex_dim;
	internal int is_rational;
	internal double* vertex;
	internal int form;
	internal int n_u_knots;
	internal int n_v_knots;
	internal int* u_knot_mult;
	internal int* v_knot_mult;
	internal double* u_knot;
	internal double* v_knot;
}

internal unsafe struct PK_BSURF_splinewise_sf_s
{
	internal int u_degree;
	internal int v_degree;
	internal int n_u_points;
	internal int n_v_points;
	internal int dim;
	internal double* points;
	internal double* u_knots;
	internal double* v_knots;
	internal double* lower_u_derivs;
	internal double* lower_v_derivs;
	internal double* upper_u_derivs;
	internal double* upper_v_derivs;
}

internal struct TF_mass_property
{
}

namespace NativeLayouts
{
	internal struct abi
	{
	}
}

namespace tf3d
{
	internal struct FacetScene
	{
	}
}
