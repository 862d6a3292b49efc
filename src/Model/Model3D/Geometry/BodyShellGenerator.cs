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

		public unsafe ShellGenerator(ProxyObject3D @object, Body body, double defDist, bool isEquid)
			: base(@object)
		{
			bool l_ = false;
			try
			{
				m_body = body;
				m_defDist = defDist;
				m_isEquid = isEquid;
				face_with_dist = (SizedBlock50*)Module1.@new((ulong)sizeof(SizedBlock50));
				face_to_pierce = (SizedBlock50*)Module1.@new((ulong)sizeof(SizedBlock50));
				dists = (SizedBlock49*)Module1.@new((ulong)sizeof(SizedBlock49));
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

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			int body = Module1.ShellGenerator_Run(Manager, m_body.BodyHandle, face_with_dist, dists, face_to_pierce, m_isEquid, m_defDist);
			return AddRunResult(body);
		}

		protected override unsafe void Dispose(bool disposing)
		{
			Module1.delete(face_with_dist, (ulong)sizeof(SizedBlock50));
			Module1.delete(face_to_pierce, (ulong)sizeof(SizedBlock50));
			Module1.delete(dists, (ulong)sizeof(SizedBlock49));
			face_with_dist = face_to_pierce = null;
			dists = null;
			base.Dispose(disposing);
		}
	}
}
