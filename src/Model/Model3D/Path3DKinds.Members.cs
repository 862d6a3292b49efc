/*
 * Declares fields for several 3D path kinds: helix ends, spline polygons and derivatives, edge and
 * wire sources, and two-projection paths. It also adds a native update for spline paths. For paths
 * built from 2D segments, it exposes the segment count and per-segment lookups. A segment attached
 * to a set reads its work surface and construction from the native path by index. A detached
 * segment returns its own stored copies.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public abstract partial class Path3DByHelixBase
	{
		public partial class Ends
		{
			private SelroLia.Model.Model3D.Geometry.Axis _start;
			private SelroLia.Model.Model3D.Geometry.Axis _end;
		}
	}

	public abstract partial class SplinePath3D
	{
		private SelroLia.Model.Model3D.Geometry.PointsArray m_pPolygon;

		/// <summary>
		/// Recomputes the native path through the write accessor Path3DSet. Call it after changing
		/// the polygon or derivatives so the geometry reflects them.
		/// </summary>
		unsafe void Update()
		{
			Module1.UpdatePath3D(Path3DSet());
			System.GC.KeepAlive(this);
		}
	}

	public partial class InterpolatingSplinePath3D
	{
		private Derivative m_pStartDerivative;
		private Derivative m_pEndDerivative;

		public partial class Derivative
		{
			private InterpolatingSplinePath3D m_pPath;
			/// <summary>
			/// m_bStart tells a derivative whether it belongs to the start of the path or to its
			/// end.
			/// </summary>
			private bool m_bStart;
		}
	}

	public partial class EdgePath
	{
		private EdgesArray m_pEdges;
	}

	public partial class Path3DPath
	{
		private SelroLia.Model.Model3D.Geometry.WiresArray m_pWires;
	}

	public partial class TwoProjectionsPath
	{
		private Projection m_pFirstProjection;
		private Projection m_pSecondProjection;

		public partial class Projection
		{
			private TwoProjectionsPath m_pPath;
			private int m_index;
		}
	}

	public partial class Path2DPath
	{
		private SegmentsSet m_pSegments;

		public partial class SegmentsSet
		{
			private Path2DPath m_pPath;
			private int m_nElement;

			/// <summary>
			/// Количество сегментов.
			/// </summary>
			public unsafe int Length
			{
				get
				{
					// Counts the segments of the native path on each call; nothing is cached in
					// m_nElement.
					int nLength=Module1.GetPath2DSegmentsCount(m_pPath.Path3DGet());
					System.GC.KeepAlive(this);
					return nLength;
				}
			}

			public partial class Segment
			{
				private SegmentsSet m_pSegmentsSet;
				private int m_nIndex;
				private WorkSurface m_pWorkSurface;
				private SelroLia.Model.Model2D.Construction m_pConstruction;

				/// <summary>
				/// Рабочая поверхность, в которой нарисован сегмент.
				/// </summary>
				public unsafe WorkSurface WorkSurface
				{
					get
					{
						// A segment with no set returns the work surface stored when it was
						// created.
						if(m_pSegmentsSet==null)
							return m_pWorkSurface;
						// The native path is queried for segment m_nIndex. The result is null when
						// the wrapper is not a WorkSurface.
						WorkSurface v=ModelObject.FromHandle(new IntPtr(
							Module1.GetPath2DSegmentWorkSurface(m_pSegmentsSet.m_pPath.Path3DGet(),m_nIndex))) as WorkSurface;
						System.GC.KeepAlive(this);
						return v;
					}
				}

				/// <summary>
				/// Плоский контур 2D, соединенный с рабочей поверхностью.
				/// </summary>
				public unsafe SelroLia.Model.Model2D.Construction Path
				{
					get
					{
						// Follows the same detached-or-attached rule as WorkSurface, but returns
						// the 2D construction.
						if(m_pSegmentsSet==null)
							return m_pConstruction;
						SelroLia.Model.Model2D.Construction v=ModelObject.FromHandle(new IntPtr(
							Module1.GetPath2DSegmentConstruction(m_pSegmentsSet.m_pPath.Path3DGet(),m_nIndex))) as SelroLia.Model.Model2D.Construction;
						System.GC.KeepAlive(this);
						return v;
					}
				}
			}
		}
	}
}
