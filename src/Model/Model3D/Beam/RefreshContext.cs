/*
 * Holds a pointer to a native metalware refresh context that internal code passes in.
 */
namespace SelroLia.Model.Model3D.Beam
{
	/// <summary>
	/// Контекст перестроения сопряжения.
	/// </summary>
	public unsafe class RefreshContext
	{
		private tf3d.metalware.RefreshContext* _context;

		internal RefreshContext(tf3d.metalware.RefreshContext* context)
		{
			_context = context;
		}
	}
}
