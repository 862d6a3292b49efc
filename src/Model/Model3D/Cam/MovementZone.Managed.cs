/*
 * Exposes a native movement zone's start and end points as ModelPoint3D values, each built from
 * the wrapper that FromHandle returns, or null when there is none.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class MovementZone
	{
		public unsafe SelroLia.Model.Model3D.Geometry.ModelPoint3D 
			StartPoint 
		{
			get
			{
				// The as-cast gives null both when no wrapper is found and when the wrapper is not
				// an Object3D, and both cases end in a null return.
				Object3D point = ModelObject.FromHandle ( (IntPtr)GetNative ( false )->get_start_point () ) as Object3D;
				if ( point != null )
				{
					IntPtr pointIndex = IntPtr.Zero;
					var result = new SelroLia.Model.Model3D.Geometry.ModelPoint3D ( point, pointIndex );
					GC.KeepAlive ( this );
					return result;
				}
				GC.KeepAlive ( this );				
				return null;
			}				
		}
		
		public unsafe SelroLia.Model.Model3D.Geometry.ModelPoint3D 
			EndPoint 
		{
			get
			{
				// Follows the same path as StartPoint, reading the native end point instead.
				Object3D point = ModelObject.FromHandle ( (IntPtr)GetNative ( false )->get_end_point () ) as Object3D;
				if ( point != null )
				{
					IntPtr pointIndex = IntPtr.Zero;
					var result = new SelroLia.Model.Model3D.Geometry.ModelPoint3D ( point, pointIndex );
					GC.KeepAlive ( this );
					return result;
				}
				GC.KeepAlive ( this );				
				return null;
			}				
		}
	}
}
