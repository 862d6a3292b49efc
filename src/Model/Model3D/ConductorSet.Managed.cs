/*
 * Shell is created on first read and then cached, but it stays null while the product type is
 * Bundle.
 */
using SelroLia.Exceptions;
namespace SelroLia.Model.Model3D
{
	public partial class ConductorSet
	{
		public SelroLia.Model.Model3D.ConductorModel.Shell 
			Shell 
		{
			get
			{
				if ( _shell == null && Product != SelroLia.Model.Model3D.ConductorModel.ProductType.Bundle )
					_shell = new SelroLia.Model.Model3D.ConductorModel.Shell ( this );
				
				return _shell;
			}
		}
	}
}
