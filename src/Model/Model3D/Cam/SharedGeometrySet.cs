/*
 * Serves as the base wrapper that BasicGeometrySet and MachineSetupGeometrySet derive from;
 * GetNative reinterprets the stored pointer as the native shared-set type and ignores forSet.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class SharedGeometrySet : GeometrySetOwner
	{
		internal SharedGeometrySet ( IntPtr Handle ) : base ( Handle ) 
		{
		}
		
		protected unsafe SelroLia.Cam.SharedGeometrySet*
			GetNative ( bool forSet )
		{
			return (SelroLia.Cam.SharedGeometrySet*)Native;
		}
	}
}
