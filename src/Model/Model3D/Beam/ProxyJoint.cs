namespace SelroLia.Model.Model3D.Beam
{
	/// <summary>
	/// Сопряжение, перестраиваемое приложением.
	/// </summary>
	public abstract class ProxyJoint : ProxyObject3D
	{
		/// <summary>
		/// Each derived joint implements its own rebuild using the supplied context.
		/// </summary>
		public abstract bool Refresh(RefreshContext context);
	}
}
