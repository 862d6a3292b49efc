/*
 * Wraps a native machining group and resolves its project and parent group by passing native
 * pointers to ModelObject.FromHandle and casting the wrapper it returns.
 */
using System;
using SelroLia.Cam;
using SelroLia.Model.Model3D.Cam.ToolSizeInfo;

using SelroLia.Model.Model3D.PolygonModel;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class MachiningGroup : GeometrySetOwner
	{
		internal MachiningGroup ( IntPtr Handle ) : base ( Handle ) 
		{
		}

		public unsafe MachiningProject 
			Project 
		{
			get
			{
				// A null wrapper casts to null, while a wrapper of another type makes the cast
				// throw InvalidCastException.
				MachiningProject _result_ = (MachiningProject)ModelObject.FromHandle ( (IntPtr)GetNative ( false )->get_project () );
				GC.KeepAlive ( this );				
				return _result_;
			}				
		}
		
		public unsafe MachiningGroup 
			ParentGroup 
		{
			get
			{
				MachiningGroup _result_ = (MachiningGroup)ModelObject.FromHandle ( (IntPtr)GetNative ( false )->get_parent_group () );
				GC.KeepAlive ( this );				
				return _result_;
			}				
		}

		protected unsafe SelroLia.Cam.MachiningGroup*
			GetNative ( bool forSet )
		{
			return (SelroLia.Cam.MachiningGroup*)Native;
		}
	}
}
