/*
 * Builds a sheet body from a set of faces. Run converts each face to its native topology handle in
 * array order, passes the handles and their count to the native routine, and registers the
 * returned body through AddRunResult.
 */
using System.Linq;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> from a set of faces.
	/// </summary>
	public class SheetFromFaces : BodyGenerator
	{
		private BaseFace[] m_pFaces;

		#region Инициализация
		public SheetFromFaces(ProxyObject3D @object, BaseFace[] faces)
			: base(@object)
		{
			bool l_ = false;
			try
			{
				m_pFaces = faces;
				l_ = true;
			}
			finally
			{
				if (l_ == false)
				{
					base.Dispose(true);
				}

			}
		}
		#endregion Инициализация

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			int[] faces = m_pFaces.Select(face => ((BaseTopol)face).GetNativeTopol()).ToArray();
			int body;
			// fixed pins the array while native code reads it; an empty array gives a null pointer
			// with a count of 0.
			fixed (int* pFaces = faces)
			{
				body = Module1.SheetFromFaces_Run(Manager, pFaces, faces.Length);
			}
			return AddRunResult(body);
		}
	}
}
