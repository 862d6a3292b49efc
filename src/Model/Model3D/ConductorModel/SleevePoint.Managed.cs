/*
 * Lists the sleeve element kinds; Type casts the native value straight onto these numbers.
 */
using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D.ConductorModel
{
	public partial class SleevePoint
	{
		public enum 
			ElementType
		{
			Terminal = 0,
		    Label = 1,
		    Point = 2,
		    Pin = 3
		}
	}
}
