/*
 * Maps a native safety zone's type onto a managed enum with two values, and offers a list view of
 * the zone's objects that is created on first use.
 */
using System;
using System.Collections.Generic;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class SafetyZone
	{
		public enum SafetyZoneType
		{
			ByPoint,
			ByPlane
		}
		
		public unsafe SafetyZoneType 
			Type 
		{
			get
			{
				SafetyZoneType _result_;
				// Any native value other than the two known ones reads as ByPoint; the native
				// getter can be called twice on the way.
				if (GetNative ( false )->get_zone_type () == SelroLia.Cam.SafetyZoneType.szByPoint)
				{
					_result_ = SafetyZoneType.ByPoint;
				}
				else if (GetNative ( false )->get_zone_type () == SelroLia.Cam.SafetyZoneType.szByPlane)
				{
					_result_ = SafetyZoneType.ByPlane;
				}
				else
				{
					_result_ = SafetyZoneType.ByPoint;
				}
				GC.KeepAlive ( this );				
				return _result_;
			}
				
			set
			{
				SelroLia.Cam.SafetyZone* _value_= GetNative ( true );
				// A managed value outside the enum, such as (SafetyZoneType)5 cast from an int, is
				// written as szByPoint.
				if (value == SafetyZoneType.ByPoint)
				{
					_value_->set_zone_type ( SelroLia.Cam.SafetyZoneType.szByPoint );
				}
				else if (value == SafetyZoneType.ByPlane)
				{
					_value_->set_zone_type ( SelroLia.Cam.SafetyZoneType.szByPlane );
				}
				else
				{
					_value_->set_zone_type ( SelroLia.Cam.SafetyZoneType.szByPoint );
				}
				GC.KeepAlive ( this );				
			}				
		}
		
		/// <summary>
		/// Stays null until Objects is first read, after which every read returns that same
		/// SafetyZoneObjects instance.
		/// </summary>
		private IList <GenericObjectInfo> _objects;

		public IList <GenericObjectInfo> 
			Objects 
		{
			get
			{
				if ( _objects == null )
					_objects = new SafetyZoneObjects ( this );
				return _objects;
			}
		}
	}
}
