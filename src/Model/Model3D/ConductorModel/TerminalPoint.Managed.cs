/*
 * Exposes a terminal point's flags, sense, shield and file paths by looking up its native handle
 * in the owner's harness on each access. Getters use HandleGet and fall back to false, Forward or
 * null when no handle is found. The sense setter uses HandleSet, which first calls the owner's
 * CheckEdit. The socket and tip setters share SetFilePath and differ only in its tip flag.
 */
using System;


using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D.ConductorModel
{
	public partial class TerminalPoint
	{
		public ConductorSetBase 
			Owner 
		{
			get
			{
				return _owner;
			}
		}
		
		/// <summary>
		/// Both path setters go through CheckEdit, which throws InvalidOperationException on an
		/// owner that keeps the base read-only behaviour.
		/// </summary>
		public void 
			SetSocketFilePath ( string fileName ) 
		{
			SetFilePath ( fileName, false );
		}

		public void 
			SetTipFilePath ( string fileName ) 
		{
			SetFilePath ( fileName, true );
		}
		
		public unsafe bool 
			IsPinOfSocket 
		{ 
			get
			{
				// A missing handle reads as false rather than raising an error, and the other flag
				// getters below follow the same rule.
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				
				if ( handle == null )
					return false;
				
				bool _result_ = handle->get_is_pin_of_socket ();
				GC.KeepAlive ( this );				
				return _result_;
			}
		}
		
		public unsafe bool 
			IsOnSegment 
		{ 
			get
			{
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				
				if ( handle == null )
					return false;
				
				bool _result_ = handle->get_is_on_segment ();
				GC.KeepAlive ( this );				
				return _result_;
			}
		}
		
		public unsafe bool 
			IsBoundary 
		{ 
			get
			{
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				
				if ( handle == null )
					return false;
				
				bool _result_ = handle->get_is_boundary ();
				GC.KeepAlive ( this );				
				return _result_;
			}
		}
		
		public unsafe bool 
			IsSplicePoint 
		{ 
			get
			{
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				
				if ( handle == null )
					return false;
				
				bool _result_ = handle->get_is_splice_point ();
				GC.KeepAlive ( this );				
				return _result_;
			}
		}
		
		public enum 
			TerminalPointSense
		{
		    Forward,
		    Reverse,
		    FromPoint
		}
		
		/// <summary>
		/// FromPoint wins: it is checked against the harness before the forward flag, so a point
		/// that is both from-point and forward reads as FromPoint.
		/// </summary>
		public unsafe TerminalPointSense 
			Sense 
		{
			get
			{
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				if ( handle == null )
					return TerminalPointSense.Forward;
				
				if ( pelsatec.TerminalPointHandle.get_is_fromPoint ( handle, _owner.HarnessGet ) )
				{
					GC.KeepAlive ( this );
					return TerminalPointSense.FromPoint;
				}
				else
				{
					if ( handle->get_is_forward () )
					{
						GC.KeepAlive ( this );
						return TerminalPointSense.Forward;
					}
					else
					return TerminalPointSense.Reverse;
				}
			}
				
			set
			{
				// HandleSet checks edit rights first; when there is no handle, or the point is not
				// on a segment, the new value is dropped without any error.
				pelsatec.TerminalPointHandle* handle = HandleSet ();
				if ( handle != null )
				{
					if ( handle->get_is_on_segment () )
					{
						// Forward and Reverse set the forward flag and clear from-point, while
						// FromPoint leaves the stored forward flag as it was, so that flag shows
						// again once from-point is cleared.
						switch ( value )
						{
							case TerminalPointSense.Forward:
							{
							    handle->set_is_forward ( true );
							    pelsatec.TerminalPointHandle.set_is_fromPoint ( handle, _owner.HarnessSet, false );
							    break;
							}

							case TerminalPointSense.Reverse:
							{
							    handle->set_is_forward ( false );
							    pelsatec.TerminalPointHandle.set_is_fromPoint ( handle, _owner.HarnessSet, false );
							    break;
							}

							case TerminalPointSense.FromPoint:
							{
							    pelsatec.TerminalPointHandle.set_is_fromPoint ( handle, _owner.HarnessSet, true );
							    break;
							}
						}
					} // if ( IsOnSegment )
				}
				GC.KeepAlive ( this );				
			}	
		}
		
		public unsafe bool 
			IsShield 
		{ 
			get
			{
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				
				if ( handle == null )
					return false;
				
				GC.KeepAlive ( this );				
				// A shield point is one that is both a boundary and on a sleeve.
				return handle->get_is_boundary () && handle->get_is_on_sleeve ();
			}
		}
		
		public unsafe bool 
			IsOnSleeve 
		{ 
			get
			{
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				
				if ( handle == null )
					return false;
				
				bool _result_ = handle->get_is_on_sleeve ();
				GC.KeepAlive ( this );				
				return _result_;
			}
		}
		
		public unsafe SelroLia.Model.Model3D.ConductorModel.Shield 
			Shield 
		{
			get
			{
				pelsatec.TerminalPointHandle* handle = HandleGet ();
				if ( handle == null )
				{
					GC.KeepAlive ( this );
					return null;
				}
				
				// Only points on a sleeve give a shield: the index read from the handle fetches
				// the owner's cached Shield wrapper, which is built on first request.
				if ( handle->get_is_on_sleeve () )
				{
					int shieldIndex = handle->get_shield_index ();
					SelroLia.Model.Model3D.ConductorModel.Shield _result_ = _owner.GetShield ( shieldIndex, false );
					GC.KeepAlive ( this );
					return _result_;

				}
				GC.KeepAlive ( this );
			
				return null;
			}	
		}

	}
}
