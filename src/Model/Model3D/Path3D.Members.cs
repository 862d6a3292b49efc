/*
 * Declares the state of a 3D path: lazily absent geometry and spline-conversion helpers, segment
 * data fields and round-segment parameters. It also includes a static helper that initializes a
 * native 2D-to-3D path from an integer kind.
 */
using System;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class Path3D
	{
		private GeometryData m_pGeometry;
		private ConvertToSplineData m_pConvertToSpline;

		/// <summary>
		/// A new path starts with both its geometry helper and its spline-conversion helper null.
		/// </summary>
		internal Path3D(Document Doc)
			: base(Doc, ObjectType.Path3D)
		{
			m_pGeometry = null;
			m_pConvertToSpline = null;
		}

		internal static unsafe void ModelObject_SetInt(Path2Dto3D* pPath, int nValue)
		{
			// The integer is cast to Path2Dto3D.PathType without a range check before Init is
			// called.
			pPath->Init((Path2Dto3D.PathType)nValue);
		}

		/// <summary>
		/// Тип сегмента контура
		/// </summary>
		public enum Path3DSegmentType
		{
		}

		public partial class GeometryData
		{
			private Path3D m_pPath;
		}

		public partial class ConvertToSplineData
		{
			private Path3D m_pPath;
		}

		public partial class Path3DRoundParameters
		{
			private BasePoint3D m_center;
			private double m_radius;
			private double m_angle;
		}

		public partial class Path3DSegment
		{
			private Path3DSegmentType m_type;
			private double m_length;
			private BasePoint3D m_start;
			private BasePoint3D m_end;
			private Path3DRoundParameters m_round;
			private bool m_fracture_in_start;
			private bool m_fracture_in_end;
		}
	}
}
