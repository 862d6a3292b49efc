using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Локальная система координат.
	/// </summary>
	public class LCS : Construction3D
	{
		/// <summary>
		/// Instances are created only inside the assembly, wrapping an existing native handle;
		/// fAddToContainer passes to the base unchanged.
		/// </summary>
		internal LCS(IntPtr Handle, bool fAddToContainer) : base(Handle, fAddToContainer)
		{
		}
	}
}
