using System;
using System.Collections.Generic;



using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D
{
	public partial class ConductorSetBase : BaseHarness3D
	{
		internal ConductorSetBase ( IntPtr handle, bool autoDelete )
			: 
			base ( handle, autoDelete )
		{
			_conductors = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Conductor > ();
			_cables = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Cable > ();

			_terminalpoints = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.TerminalPoint > ();
			_sleeves = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SleevePoint > ();

			_segments = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Segment > ();
			_points = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Point > ();
			_shields = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Shield > ();

			_pinInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.PinInfo > ();
			_socketInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SocketInfo > ();
			_spliceInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SpliceInfo > ();

			_cableProductInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.CableProductInfo > ();
			_shieldInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.ShieldInfo > ();
		}
		
		internal virtual bool CanEdit ()
		{
			return false;
		}

		internal virtual void CheckEdit ()
		{
			throw new System.InvalidOperationException ();
		}
	}
}
