/*
 * Each read of Parameters builds a new Parameters object from this tool and its native parameter
 * block, so the results are not cached.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class Tool
	{
		public unsafe Parameters 
			Parameters 
		{
			get
			{
				Parameters _result_ = new Parameters ( this, GetNative ( false )->get_Parameters () );
				GC.KeepAlive ( this );				
				return _result_;
			}
		}
	}
}
