namespace SelroLia.Model.Model3D.Constant
{
}

namespace SelroLia.Model.Model3D.Surface
{
}

namespace SelroLia.Model.Model3D.Loads
{
}

namespace SelroLia.Model.Model3D.Restraints
{
}
