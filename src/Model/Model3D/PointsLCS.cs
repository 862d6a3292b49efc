using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Локальная система координат, построенная по точкам.
	/// </summary>
	public class PointsLCS : LCS
	{
		/// <summary>
		/// Only wraps an existing native handle and passes false to LCS.
		/// </summary>
		internal PointsLCS(IntPtr Handle) : base(Handle, false)
		{
		}
	}
}
