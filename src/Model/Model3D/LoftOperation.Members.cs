/*
 * Reads section, guide and match counts from the native loft operation through LoftOperGet. It
 * also declares the state of the nested items: Section, Guide and Match each hold their owning
 * operation and an index into it, while Path holds only its owner.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class LoftOperation
	{
		internal unsafe int CountSections()
		{
			int result = LoftOperGet->GetSectionCount();
			// KeepAlive after the native read keeps this object, and with it the native handle,
			// from being collected while the call runs.
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe int CountGuides()
		{
			int result = LoftOperGet->GetGuideCount();
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe int CountMatches()
		{
			int result = LoftOperGet->GetMatchCount();
			GC.KeepAlive(this);
			return result;
		}

		public abstract partial class PointOnContour
		{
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

		public partial class Section
		{
			private LoftOperation _owner;
			private int _index;
		}

		public partial class Guide
		{
			private LoftOperation _owner;
			private int _index;
		}

		public partial class Path
		{
			private LoftOperation _owner;
		}

		public partial class Match
		{
			private LoftOperation _owner;
			private int _index;
		}
	}
}
