using System;
using System.Linq;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a thin walled <see cref="Body"/> from the boundary faces of a solid body. Provides capability to create a shell
	/// with variable thickness on its boundary faces.
	/// </summary>
	public class ShellGenerator : BodyGenerator
	{
		private Body m_body;
		private unsafe SizedBlock50* face_with_dist;
		private unsafe SizedBlock50* face_to_pierce;
		private unsafe SizedBlock49* dists;
		private bool m_isEquid;
		private double m_defDist;

		/// <summary>
		/// Add a face <paramref name="face"/> to have its own wall thickness <paramref name="dist"/>.
		/// </summary>
		unsafe public void AddFace(BaseTopol face, double dist)
		{
			int nativeFace = face.GetNativeTopol();
			if (nativeFace != 0)
			{
				Module1.nisl_array_append(face_with_dist, nativeFace);
				Module1.array_append(dists, dist);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Add a face to be pierced by the shell.
		/// </summary>
		unsafe public void AddPiercedFace(BaseTopol face)
		{
			int nativeFace = face.GetNativeTopol();
			if (nativeFace != 0)
			{
				Module1.nisl_array_append(face_to_pierce, nativeFace);
			}
			GC.KeepAlive(this);
		}
	}
}
