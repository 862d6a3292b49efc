// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: host namespaces that the files import and from which they use no type.

namespace SelroLia.CAD.Strings
{
}

namespace SelroLia.Catalogs
{
}

namespace SelroLia.Geometry
{
}

namespace SelroLia.DOCs.Model.MarkupFiles
{
}

namespace SelroLia.Model.Cam
{
}

namespace SelroLia.Model.Data
{
}

namespace SelroLia.Model.DocumentData
{
}

namespace SelroLia.Model.Graph
{
}

namespace SelroLia.Model.Graph.Filters
{
}

namespace SelroLia.Model.Graph.Solvers
{
}

namespace SelroLia.Model.Localization
{
}

namespace SelroLia.Model.Math
{
}

namespace SelroLia.Model.Param.String
{
}

namespace SelroLia.Reflection
{
}

namespace SelroLia.Types
{
}

namespace SelroLia.CAD.Annotation.Formatting3DStrings
{
}

namespace SelroLia.Reporting
{
}

namespace SelroLia.Drawing
{
}

namespace SelroLia.Model.Measure
{
}

namespace SelroLia.Reporting.Model
{
}

namespace SelroLia.Model.Model2D
{
}

namespace SelroLia.CustomFeatures
{
}

namespace SelroLia.DataModel
{
}

namespace SelroLia.DataModel.Dimensions
{
}

namespace SelroLia.DataModel.Drawing
{
}

namespace SelroLia.Query
{
}

namespace SelroLia.MathExtensions
{
}

namespace SelroLia.Model.Dimensions
{
}

namespace SelroLia.Model.Drawing
{
}

namespace SelroLia.Model.GeometricFilters
{
}

namespace SelroLia.Model.Parametric
{
}

namespace SelroLia.TFParametric
{
}

namespace SelroLia.TFParametric.CustomFeatures
{
}

namespace SelroLia.TFParametric.Presenters
{
}

namespace SelroLia.UI
{
}

namespace SelroLia.Model.Features
{
}

namespace SelroLia.Model.History
{
}

namespace SelroLia.CAD.Math
{
}
