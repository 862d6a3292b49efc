// Sub-namespaces of SelroLia.Model.Model3D that the files import and from which no type of the project is left.

namespace SelroLia.Model.Model3D.Contexts
{
}

namespace SelroLia.Model.Model3D.Elastics
{
}

namespace SelroLia.Model.Model3D.Geometry.Bodies
{
}

namespace SelroLia.Model.Model3D.Settings3D
{
}
