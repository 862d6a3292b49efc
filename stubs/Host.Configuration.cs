// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the SelroLia.Configuration base API.

namespace SelroLia.Configuration
{
	public enum FacetType
	{
		Default
	}
}
