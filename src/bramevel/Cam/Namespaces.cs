namespace SelroLia.Model.Model3D.Cam.ToolSizeInfo
{
}

namespace SelroLia.Model.Model3D.PolygonModel
{
}

namespace SelroLia.Model.Model3D.CollisionDetection
{
}
