/*
 * Adds backing fields to the nested classes of the multi-contour and single-contour swept
 * operations. Contours, guides and matches keep their owning operation and an integer index. Each
 * kind of point on a contour keeps its node or vertex, or its edge together with a parameter
 * value.
 */
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class SweptMultiOperation
	{
		public partial class Contour
		{
			private SweptMultiOperation _owner;
			private int _index;
		}

		public partial class Guide
		{
			private SweptMultiOperation _owner;
			private int _index;
		}

		public abstract partial class PointOnContour
		{
			/// <summary>
			/// Each concrete point class reports which kind of point it is.
			/// </summary>
			public abstract PointType Type { get; }
		}

		public partial class NodePoint
		{
			private Node3D _node;
		}

		public partial class VertexPoint
		{
			private ModelVertex _vertex;
		}

		public partial class EdgePoint
		{
			private ModelEdge _edge;
			private Parameter _value;
		}

		public partial class Match
		{
			private SweptMultiOperation _owner;
			private int _index;
		}
	}

	public partial class SweptSingleOperation
	{
		public partial class Guide
		{
			private SweptSingleOperation _owner;
			private int _index;
		}
	}
}
