namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>Вид геометрии</summary>
	public enum Type
	{
	}

	/// <summary>Локальная система координат</summary>
	public abstract class LocalCoordinateSystem : Geometry
	{
		/// <summary>
		/// Internal, so only this assembly can derive from it.
		/// </summary>
		internal LocalCoordinateSystem()
		{
		}
	}
}
