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

// Namespaces of the API that the 3D construction files import and from which no type is used.

namespace SelroLia.Model.Model3D.Tessellation
{
}

namespace SelroLia.Model.Model3D.Fragment3DUtils
{
}

namespace SelroLia.Model.Model3D.ImportExport.Step
{
}

namespace SelroLia.Model.Model3D.ImportExport.Step.Exporter
{
}

namespace SelroLia.Model.Model3D.ImportExport.Step.Importer
{
}

namespace SelroLia.Model.Model3D.ImportExport.Step.Import
{
}

namespace SelroLia.Model.Model3D.ImportExport.Step.Export
{
}

namespace SelroLia.Model.Model3D.Mesh
{
}

namespace SelroLia.Model.Model3D.MeshGenerators
{
}

namespace SelroLia.Model.Model3D.Visual.Markers
{
}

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

namespace SelroLia.Model.Model3D.Cam.ToolSizeInfo
{
}

namespace SelroLia.Model.Model3D.PolygonModel
{
}

namespace SelroLia.Model.Model3D.CollisionDetection
{
}
