/*
 * Element kinds for 3D dimensions; the enumeration declares no values.
 */
namespace SelroLia.Model.Model3D
{
    public enum Dimension3DElementType
    {
    }
}
