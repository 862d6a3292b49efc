/*
 * A class derived from ClashMeasureResultBase whose internal constructor passes the native handle
 * and auto-delete flag to its base.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class ClashMeasureResult : Model3D.ClashMeasureResultBase
	{
		internal ClashMeasureResult( IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool fAutoDelete ) : base( handle, fAutoDelete )
		{
		}
	}


}
