/*
 * Product kind in the conductor model: either a wire or a bundle.
 */
namespace SelroLia.Model.Model3D.ConductorModel
{
    public enum ProductType
    {
        Wire,
        Bundle
    }
}
