/*
 * Exposes the native MCS coordinate-system type as a managed enum, casting between the managed and
 * native enum types in both directions.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class MCS
	{
		public unsafe MCSType 
			LCSType 
		{
			get
			{
				MCSType _result_ = (MCSType)GetNative ( false )->get_LCS_type ();
				// KeepAlive holds this wrapper until the native read has finished.
				GC.KeepAlive ( this );				
				return _result_;
			}
				
			set
			{
				GetNative ( true )->set_LCS_type ( (SelroLia.Cam.MCSType)value );
			}				
		}
	}
}
