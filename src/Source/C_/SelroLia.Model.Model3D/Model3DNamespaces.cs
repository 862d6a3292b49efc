// Namespaces of the API that Model3DObjects.cs and the harness files import and from which they use no type.

namespace SelroLia.Model.Model3D.GeomEntities
{
}

namespace SelroLia.Model.Model3D.Surfaces
{
}

namespace SelroLia.Model.Model3D.Bodies
{
}

namespace SelroLia.Model.Model3D.Features.DressUp
{
}

namespace SelroLia.Model.Model3D.Methods
{
}

namespace SelroLia.Model.Model3D.SplineRepresentation
{
}

namespace SelroLia.Model.Model3D.DataExchange
{
}
