/*
 * Copies mass, volume, area, a flag and three 3D vectors out of a native mass-property record into
 * managed fields once, in the constructor. All of these except the flag are then exposed as
 * read-only properties. No pointer to the native record is kept after construction, so later reads
 * never touch native memory.
 */
using System;
using System.Security;
using System.Security.Permissions;
using SelroLia.Model.Model3D.Geometry;
using TFM.SSE;

namespace SelroLia.Model.Model3D.Geometry
{
	public class MassProperty
	{
		private double _mass;

		private double _volume;

		private double _area;

		private Point3D _gc;

		private Point3D _firstMoment;

		private Point3D _offDiag;

		private bool _global;

		public double Mass => _mass;

		public double Volume => _volume;

		public double Area => _area;

		public Point3D GC => _gc;

		public Point3D FirstMoment => _firstMoment;

		public Point3D OffDiagonal => _offDiag;

		internal unsafe MassProperty(TF_mass_property* _property)
		{
			_global = Module1.oxw(_property);
			_mass = Module1.oxv(_property);
			_volume = Module1.oxu(_property);
			_area = Module1.oxt(_property);
			Vector3d* gc_115 = Module1.oxs(_property);
			Vector3d* ptr = Module1.oxs(_property);
			Vector3d* gc_116 = Module1.oxs(_property);
			// Vector components 0, 1 and 2 become the first, second and third Point3D arguments;
			// the first moment and off-diagonal values below follow the same layout.
			_gc = new Point3D(Module1.lfn(gc_116, 0u), Module1.lfn(ptr, 1u), Module1.lfn(gc_115, 2u));
			Vector3d* first_moment_131 = Module1.oxr(_property);
			Vector3d* first_moment_132 = Module1.oxr(_property);
			Vector3d* first_moment_133 = Module1.oxr(_property);
			_firstMoment = new Point3D(Module1.lfn(first_moment_133, 0u), Module1.lfn(first_moment_132, 1u), Module1.lfn(first_moment_131, 2u));
			Vector3d* off_diag_147 = Module1.oxq(_property);
			Vector3d* off_diag_148 = Module1.oxq(_property);
			Vector3d* off_diag_149 = Module1.oxq(_property);
			_offDiag = new Point3D(Module1.lfn(off_diag_149, 0u), Module1.lfn(off_diag_148, 1u), Module1.lfn(off_diag_147, 2u));
			// Keeps this instance reachable until all of the native reads above have finished.
			System.GC.KeepAlive(this);
		}
	}
}
