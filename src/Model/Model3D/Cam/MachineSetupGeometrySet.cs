/*
 * Wraps a native handle as a machine-setup geometry set; the constructor only passes that handle
 * on to SharedGeometrySet.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class MachineSetupGeometrySet : SharedGeometrySet
	{
		internal MachineSetupGeometrySet ( IntPtr Handle ) : base ( Handle ) 
		{
		}

	}
}
