using SelroLia.Configuration;
using System.Windows.Forms;
using SelroLia.Model.Model3D;
using SelroLia.Model;
using SelroLia.Model.Model2D;
using SelroLia.Model.Geometry;
using System.Security.Permissions;
using SelroLia.Model.Objects;
using SelroLia.Model.Units;
using SelroLia.Model.Macros;
using SelroLia.Model.Model3D.Elastics;
using SelroLia.Model.Model3D.Geometry.Bodies;
using SelroLia.Configuration.Library;
using ru.curve.relement;
using SelroLia.Model.Design3D;
using SelroLia.Model.PreferenredNumbers;

namespace SelroLia.Configuration
{
  partial class C3DManagedFuncImpl : I3DManagedFuncImpl
  {
  }
}
