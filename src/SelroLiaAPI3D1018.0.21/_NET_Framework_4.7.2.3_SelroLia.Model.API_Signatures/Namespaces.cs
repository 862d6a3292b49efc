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
