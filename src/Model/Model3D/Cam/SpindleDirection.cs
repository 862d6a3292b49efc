#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Направление вращения шпинделя</summary>
	public enum SpindleDirection
	{
		///<summary>По часовой стрелке</summary>
		Clockwise,
		///<summary>Против часовой стрелки</summary>
		CounterClockwise
	}

} // SelroLia.Model.Model3D.Cam
