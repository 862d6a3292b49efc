// Namespaces of the API that the geometry files import and from which no type is used.

namespace SelroLia.Model.Model3D.Analysis
{
}

namespace SelroLia.Model.Model3D.Geometry.NurbsLibrary
{
}

namespace SelroLia.Model.Model3D.Geometry.NurbsLibrary.Surfaces
{
}

namespace SelroLia.Model.Model3D.Geometry.NurbsLibrary.Curves
{
}

namespace SelroLia.Model.Model3D.Geometry.NurbsLibrary.Curves.Intersectors
{
}

namespace SelroLia.Model.Model3D.Geometry.NurbsLibrary.Curves.Converters
{
}

namespace SelroLia.Model.Model3D.Geometry.TopologicalNotation
{
}

namespace SelroLia.Model.Model3D.Export.General.STEP.AP203
{
}

namespace SelroLia.Model.Model3D.Importer.General
{
}
