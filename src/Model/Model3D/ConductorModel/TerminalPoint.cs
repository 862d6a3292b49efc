/*
 * Holds a terminal point's owner and index and finds its native handle through the owner's
 * harness. HandleGet serves reads, while HandleSet and SetFilePath serve writes and call CheckEdit
 * before using the write-side harness.
 */
using System;
using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D.ConductorModel
{
	public partial class TerminalPoint : BasePoint
	{
		internal TerminalPoint ( ConductorSetBase owner, int pointIndex )
			: 
			base ( pointIndex )
		{
			_owner = owner;
		}

		private ConductorSetBase _owner;

		internal unsafe pelsatec.TerminalPointHandle* HandleGet ()
		{
			return global::Module1.GetHarnessTerminalPoint ( _owner.HarnessGet, GetPointIndex () );
		}

		internal unsafe pelsatec.TerminalPointHandle* HandleSet ()
		{
			_owner.CheckEdit ();
			return global::Module1.GetHarnessTerminalPoint ( _owner.HarnessSet, GetPointIndex () );
		}

		private unsafe void SetFilePath ( string fileName, bool isTip )
		{
			_owner.CheckEdit ();
			global::Module1.SetHarnessTerminalPointFilePath ( _owner.HarnessSet, GetPointIndex (), fileName, isTip );
			GC.KeepAlive ( this );
		}
	}
}
