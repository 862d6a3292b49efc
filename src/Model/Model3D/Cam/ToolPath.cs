/*
 * Wraps a native tool path on top of Object3D; GetNative reinterprets the stored native pointer as
 * the path type for use by the other partial.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class ToolPath : Object3D
	{
		internal ToolPath ( IntPtr Handle )
			: base ( Handle, false )
		{
		}

		internal unsafe SelroLia.Cam.ToolPath*
			GetNative ( bool forSet )
		{
			return (SelroLia.Cam.ToolPath*)Native;
		}
	}
}
