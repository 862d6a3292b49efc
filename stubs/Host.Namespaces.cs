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

namespace SelroLia.Configuration.Library
{
}

namespace SelroLia.DataModel.Variables
{
}

namespace SelroLia.Expressions
{
}

namespace SelroLia.Model.Design3D
{
}

namespace SelroLia.Model.Features.Macros
{
}

namespace SelroLia.Model.Geometry
{
}

namespace SelroLia.Model.Instant3D
{
}

namespace SelroLia.Model.Internal.Interfaces
{
}

namespace SelroLia.Model.Macro
{
}

namespace SelroLia.Model.Macros
{
}

namespace SelroLia.Model.Nomenclature
{
}

namespace SelroLia.Model.Objects
{
}

namespace SelroLia.Model.PreferenredNumbers
{
}

namespace SelroLia.Model.Technology
{
}

namespace SelroLia.Resources
{
}

namespace SelroLia.UI.AssociativeDrawings
{
}

namespace SelroLia.UI.Nomenclature
{
}

namespace SelroLia.UI.Panels
{
}

namespace SelroLia.UserControls.ParamDialog
{
}

namespace SelroLia.UserControls.TreeViewUi
{
}

namespace SelroLia.Variables
{
}

namespace SelroLia.VariablesPanel
{
}

namespace ru.curve.relement
{
}

namespace SelroLia.CAD.Geom
{
}

namespace SelroLia.Model.Database
{
}

namespace SelroLia.Exchange.STEP
{
}

namespace SelroLia.Model.Import
{
}

namespace SelroLia.Model.Param.Bool
{
}

namespace SelroLia.Model.Param.Integer
{
}

namespace SelroLia.ProjectScene
{
}
