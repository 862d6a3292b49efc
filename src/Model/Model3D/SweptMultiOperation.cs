/*
 * Represents a multi-profile sweep and returns accessor objects for its contours, guides and
 * matches, each holding the owning operation and an index. The public constructor sets the native
 * sweep type to Multi with commit: false, while the handle constructor wraps an existing
 * operation. The point-on-contour classes report their kind through Type and expose a node, a
 * vertex, or an edge with a parameter value.
 */
using NativeLayouts;
using System;
using SelroLia;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class SweptMultiOperation : SweptOperation
	{
		public partial class Contour
		{
			internal Contour(SweptMultiOperation owner, int index)
			{
				_owner = owner;
				_index = index;
			}
		}

		public partial class Guide
		{
			internal Guide(SweptMultiOperation owner, int index)
			{
				_owner = owner;
				_index = index;
			}
		}

		public abstract partial class PointOnContour
		{
			public PointOnContour()
			{
			}
		}

		public partial class NodePoint : PointOnContour
		{
			public override PointType Type => PointType.PointNode;

			public Node3D Node => _node;
		}

		public partial class VertexPoint : PointOnContour
		{
			public override PointType Type => PointType.PointVertex;

			public ModelVertex Vertex => _vertex;
		}

		public partial class EdgePoint : PointOnContour
		{
			public override PointType Type => PointType.PointEdge;

			public ModelEdge Edge => _edge;

			public Parameter Value => _value;
		}

		public partial class Match
		{
			internal Match(SweptMultiOperation owner, int index)
			{
				_owner = owner;
				_index = index;
			}
		}

		public unsafe SweptMultiOperation(Document document)
			: base(document)
		{
			Simple3dApi.OperTypeSet(SweptOperSet, SweepOper.Type.Multi, commit: false);
			GC.KeepAlive(this);
		}

		internal SweptMultiOperation(IntPtr Handle)
			: base(Handle)
		{
		}

		public Contour GetContour(int contourIndex)
		{
			// An index outside 0 to CountContours()-1 returns null instead of throwing; for
			// example, with 3 contours, index 3 or -1 gives null. Each call creates a new
			// accessor.
			return (contourIndex >= 0 && contourIndex < CountContours()) ? new Contour(this, contourIndex) : null;
		}

		public Guide GetGuide(int guideIndex)
		{
			return (guideIndex >= 0 && guideIndex < CountGuides()) ? new Guide(this, guideIndex) : null;
		}

		public Match GetMatch(int matchIndex)
		{
			return (matchIndex >= 0 && matchIndex < CountMatches()) ? new Match(this, matchIndex) : null;
		}
	}
}
