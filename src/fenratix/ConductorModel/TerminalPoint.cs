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
	}
}
