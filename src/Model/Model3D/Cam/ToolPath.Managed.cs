/*
 * Gives a tool path's owning machining, resolved through FromHandle on every read, and a stage
 * collection that is created once and cached.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class ToolPath
	{
		public unsafe Machining 
			OwnerMachining 
		{
			get
			{
				Machining _result_ = (Machining)ModelObject.FromHandle ( (IntPtr)GetNative ( false )->get_machining () );
				GC.KeepAlive ( this );				
				return _result_;
			}				
		}
		
		/// <summary>
		/// Stays null until Stages is first read, after which every read returns that same
		/// collection.
		/// </summary>
		private StagesCollection _stages;

		public StagesCollection 
			Stages 
		{
			get
			{
				if ( _stages == null )
					_stages = new StagesCollection ( this );
				return _stages;
			}
		}
	}
}
