/*
 * Public class named ShieldInfo that declares no members of its own.
 */
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class ShieldInfo
    {
    }
}
