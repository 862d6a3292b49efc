/*
 * Ties a point index to its owning conductor set and reads the sleeve's element type through the
 * owner's read-side harness.
 */
using System;


using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D.ConductorModel
{
	public partial class SleevePoint : BasePoint
	{
		internal SleevePoint ( ConductorSetBase owner, int pointIndex )
			: 
			base ( pointIndex )
		{
			_owner = owner;
		}

		private ConductorSetBase _owner;

		internal unsafe pelsatec.SleeveHandle* HandleGet ()
		{
			// The native handle is looked up again on each call from the owner's harness and this
			// point's index, so no native pointer is kept.
			return global::Module1.GetHarnessSleeve ( _owner.HarnessGet, GetPointIndex () );
		}
		
		public unsafe SleevePoint.ElementType 
			Type 
		{
			get
			{
				pelsatec.SleeveHandle* sleeveHandle = HandleGet ();
				
				if ( sleeveHandle != null )
				{
					SleevePoint.ElementType _result_ = (SleevePoint.ElementType)sleeveHandle->get_type ();
					GC.KeepAlive ( this );				
					return _result_;
				}
				GC.KeepAlive ( this );				
				
				// When no native sleeve exists for this index, Label is returned as the fallback
				// type.
				return SleevePoint.ElementType.Label;
			}
		}
		
		public ConductorSetBase 
			Owner 
		{
			get
			{
				return _owner;
			}
		}
	}
}
