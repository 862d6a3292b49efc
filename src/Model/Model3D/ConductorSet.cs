/*
 * Makes the conductor set editable: CanEdit returns true and CheckEdit does nothing, so the
 * setters inherited from the base class go ahead with their writes.
 */
using System;



using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D
{
	public partial class ConductorSet : ConductorSetBase
	{
		internal ConductorSet ( IntPtr handle, bool autoDelete ) 
			:
			base ( handle, autoDelete )
		{
			_shell = null;
		}

		private SelroLia.Model.Model3D.ConductorModel.Shell _shell;

		internal override bool CanEdit ()
		{
			return true;
		}

		internal override void CheckEdit ()
		{
		}
	}
}
