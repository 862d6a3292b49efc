/*
 * Wraps a native movement zone: GetNative casts the stored pointer to the zone type, and
 * GetNativeDocument reads its document through the CTFObject view while keeping the wrapper alive.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class MovementZone : Object3D
	{
		internal MovementZone ( IntPtr Handle )
			: base ( Handle, false )
		{
		}

		internal unsafe SelroLia.Cam.MovementZone*
			GetNative ( bool forSet )
		{
			return (SelroLia.Cam.MovementZone*)Native;
		}

		internal unsafe CGarbezo32Doc*
			GetNativeDocument ()
		{
			CGarbezo32Doc* _result_ = CTFObject.get_document((CTFObject*)GetNative ( false ));
			GC.KeepAlive ( this );
			return _result_;
		}
	}
}
