// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: SelroLia.Model.ComputableBase, the host's finalization helper for computed results.

namespace SelroLia.Model
{
	public static class ComputableBase
	{
		public static void Finalize(ModelObject computable)
		{
		}
	}
}
