/*
 * Wraps a native tool on top of Object3D; GetNative reinterprets the stored native pointer as the
 * tool type for use by the other partial.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class Tool : Object3D
	{
		internal Tool ( IntPtr Handle )
			: base ( Handle, false )
		{
		}

		internal unsafe SelroLia.Cam.Tool*
			GetNative ( bool forSet )
		{
			return (SelroLia.Cam.Tool*)Native;
		}
	}
}
