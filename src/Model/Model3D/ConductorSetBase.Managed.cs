/*
 * Provides public index lookups that forward to the cached getters without renewing them. Harness
 * settings are read through HarnessGet and written through HarnessSet after CheckEdit. Enum values
 * are cast straight between managed and native types, except RoundingMode, which maps onto two
 * native flags.
 */
using System;
using System.Collections.Generic;



using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D
{
	public partial class ConductorSetBase
	{
		/// <summary>
		/// Conductors, cables and terminal points pass renew as false, so repeated calls with the
		/// same index return the same wrapper.
		/// </summary>
		public SelroLia.Model.Model3D.ConductorModel.Conductor GetConductorByIndex ( int conductorIndex )
		{
			return GetConductor ( conductorIndex, false ); 
		}

		public SelroLia.Model.Model3D.ConductorModel.Cable GetCableByIndex ( int conductorIndex )
		{
			return GetCable ( conductorIndex, false );
		}

		public SelroLia.Model.Model3D.ConductorModel.Segment GetSegmentByIndex ( int segmentIndex )
		{
			return GetSegment ( segmentIndex ); 
		}

		public SelroLia.Model.Model3D.ConductorModel.Point GetPointByIndex ( int pointIndex )
		{
			return GetPoint ( pointIndex ); 
		}

		public SelroLia.Model.Model3D.ConductorModel.TerminalPoint GetTerminalPointByIndex ( int pointIndex )
		{
			return GetTerminalPoint ( pointIndex, false ); 
		}

		public unsafe EmptySegmentsMode 
			EmptySegmentsVisibility 
		{
			get
			{
				EmptySegmentsMode _result_ = (EmptySegmentsMode)HarnessGet->get_emptySegmentsVisibility ();
				GC.KeepAlive ( this );				
				return _result_;
			}
				
			set
			{
				CheckEdit ();
				HarnessSet->set_emptySegmentsVisibility ( (CTFHarness.EmptySegmentsVisibility)value );
				GC.KeepAlive ( this );				
			}
		}

		public unsafe SpliceDiameterMode 
			SubEdgesDiameterMode 
		{
			get
			{
				SpliceDiameterMode _result_ = (SpliceDiameterMode)HarnessGet->get_SpliceMode ();
				GC.KeepAlive ( this );				
				return _result_;
			}
				
			set
			{
				CheckEdit ();

				CTFHarness * 
					harness = HarnessSet;
				// A null write-side harness turns this setter into a no-op after the edit check.
				if ( harness != null )
					harness->set_SpliceMode ( (CTFHarness.SpliceDiameterMode)value );
				
				GC.KeepAlive ( this );				
			}
		}

		public unsafe SelroLia.Model.Model3D.ConductorModel.ProductType 
			Product 
		{
			get
			{
				SelroLia.Model.Model3D.ConductorModel.ProductType _result_ = (SelroLia.Model.Model3D.ConductorModel.ProductType)HarnessGet->get_Type ();
				GC.KeepAlive ( this );				
				return _result_;
			}
				
			set
			{
				CheckEdit ();
				HarnessSet->set_Type ( (CTFHarness.Type)value );
				GC.KeepAlive ( this );				
			}
		}

		public enum 
			EmptySegmentsMode
		{
		}

		public enum 
			SpliceDiameterMode
		{
		}

		public enum 
			RoundingModeType
		{
			Disabled,
			ToNearest,
		    Up
		}
		
		public unsafe RoundingModeType 
			RoundingMode 
		{
			get
			{
				CTFHarness* harness = HarnessGet;
				// Reads Disabled whenever radius checking is off, whatever the filleting flag
				// says; with checking on, filleting selects Up over ToNearest.
				if ( !harness->get_CheckRadius () )
				{
				    GC.KeepAlive ( this );
				    
				    return RoundingModeType.Disabled;
				}
				else
				{
				    if ( harness->get_Filleting () )
				    {
				    GC.KeepAlive ( this );
				    
				    return RoundingModeType.Up;
				    }
				    else
				    return RoundingModeType.ToNearest;
				}
			}
				
			set
			{
				CheckEdit ();
				CTFHarness* harness = HarnessSet;
				switch ( value )
				{
				    // Disabled clears only radius checking and leaves filleting as it was, which
				    // the getter ignores while checking is off.
				    case RoundingModeType.Disabled:
				    {
				        harness->set_CheckRadius ( CTFHarness.State.stNo );
				        break;
				    }
				    case RoundingModeType.ToNearest:
				    {
				        harness->set_CheckRadius ( CTFHarness.State.stYes );
				        harness->set_Filleting ( CTFHarness.State.stNo );
				        break;
				    }
				    case RoundingModeType.Up:
				    {
				        harness->set_CheckRadius ( CTFHarness.State.stYes );
				        harness->set_Filleting ( CTFHarness.State.stYes );
				        break;
				    }
				}
				GC.KeepAlive ( this );				
			}				
		}
		
		/// <summary>
		/// Drops the cached splice info for one index; Dictionary.Remove ignores a missing key, so
		/// an index that was never cached does nothing.
		/// </summary>
		internal unsafe void ResetSpliceInfo ( int index )
		{
			_spliceInfos.Remove ( index );
			GC.KeepAlive ( this );
		}
	}
}
