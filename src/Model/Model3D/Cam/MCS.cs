/*
 * Wraps a native MCS pointer held by Object3D: Create turns a handle into a wrapper, or null for a
 * null handle, while GetNative and GetNativeDocument reach the native object and its document.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class MCS : Object3D
	{ 
		internal MCS ( IntPtr Handle )
			: base ( Handle, false ) 
		{
		}
				
		internal static unsafe SelroLia.Model.Model3D.Cam.MCS 
			Create ( IntPtr Handle )
		{
			if ( (void*)Handle != null )
				return new MCS ( Handle );
			else
				return null;
		}
		
		internal unsafe SelroLia.Cam.MCS*
			GetNative ( bool forSet ) 
		{
			// Reads and writes get the same pointer; forSet does not change the result.
			return (SelroLia.Cam.MCS*)Native;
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
