namespace SelroLia.Model.Model3D.Beam
{
	/// <summary>
	/// Геометрия линии хребта детали по профилю.
	/// </summary>
	public class BeamGeometry
	{
		private BeamOperation _owner;

		/// <summary>
		/// Only keeps the owning operation. GetBeamGeometry creates a new instance on every call.
		/// </summary>
		internal BeamGeometry( BeamOperation owner )
		{
			_owner = owner;
		}
	}
}
