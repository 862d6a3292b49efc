/*
 * Gives access to the parts of a loft operation. Create wraps a handle with fAddToContainer set to
 * false. GetSection, GetGuide and GetMatch check the index against the matching count and return a
 * new index-bound view, or null when the index is out of range. GetPath needs no index. Each
 * point-on-contour subclass reports a fixed PointType and returns its stored field.
 */
using System;

using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Modeler;
using SelroLia.Model;

namespace SelroLia.Model.Model3D
{
	public partial class LoftOperation : Operation
	{
		/// <summary>
		/// The new modifier hides the base Create. The wrapper is always built with fAddToContainer
		/// false.
		/// </summary>
		public static new Operation Create( IntPtr handle )
		{
			return new LoftOperation( handle, false );
		}

		internal LoftOperation(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer) { }

		/// <summary>
		/// Casts the handle to the SelroLiaAPI loft type instead of a NativeMethods type.
		/// </summary>
		unsafe private SelroLiaAPI.Loft* LoftOperGet
		{
			get
			{
				SelroLiaAPI.Loft* result = (SelroLiaAPI.Loft*)HandleForGet; 
				GC.KeepAlive(this);

				return result;
			}
		}

		public override ObjectType GroupType
		{
			get { return ObjectType.Loft;}
		}

		/// <summary>
		/// Returns null for a negative index or one at or past CountSections, instead of throwing.
		/// </summary>
		public LoftOperation.Section GetSection(int sectionIndex)
		{ 
			if ( (sectionIndex >= 0) && (sectionIndex < this.CountSections()) )
				return new LoftOperation.Section(this, sectionIndex);
			else 
				return null;
		}

		public LoftOperation.Guide GetGuide(int guideIndex)
		{ 
			if ( (guideIndex >= 0) && (guideIndex < this.CountGuides()) )
				return new LoftOperation.Guide( this, guideIndex);
			else 
				return null;
		}

		/// <summary>
		/// Always returns a new Path view, since a loft has a single path here.
		/// </summary>
		public LoftOperation.Path GetPath()
		{ 
			return new LoftOperation.Path(this);
		}

		/// <summary>
		/// Matches are bounded by CountMatches in the same way as sections and guides.
		/// </summary>
		public LoftOperation.Match GetMatch(int matchIndex)
		{ 
			if ( (matchIndex >= 0) && (matchIndex < this.CountMatches()) )
				return new LoftOperation.Match( this, matchIndex );
			else 
				return null;
		}

		public abstract partial class PointOnContour
		{
			public PointOnContour()
			{
			}
		}

		public partial class NodePoint : PointOnContour
		{
			/// <summary>
			/// Each subclass returns a constant type, so callers can switch on Type before casting.
			/// </summary>
			public override PointType Type
			{
				get {
					return PointType.PointNode;
				}
			}

			public Node3D Node
			{
				get {
					return this._node;
				}
			}
		}

		public partial class VertexPoint : PointOnContour
		{
			public override PointType Type
			{
				get {
					return PointType.PointVertex;
				}
			}

			public ModelVertex Vertex
			{
				get {
					return this._vertex;
				}
			}
		}

		public partial class EdgePoint : PointOnContour
		{
			public override PointType Type
			{
				get {
					return PointType.PointEdge;
				}
			}

			public ModelEdge Edge
			{
				get {
					return this._edge;
				}
			}

			public Parameter Value
			{
				get {
					return this._value;
				}
			}
		}

		public partial class Section 
		{
			/// <summary>
			/// Stores the owner and index without a bounds check. GetSection does that check.
			/// </summary>
			internal Section(LoftOperation owner, int index)
			{
				this._owner = owner;
				this._index = index;
			}
		}

		public partial class Guide
		{
			internal Guide(LoftOperation owner, int index)
			{
				this._owner = owner;
				this._index = index;
			}
		}

		public partial class Path
		{
			internal Path(LoftOperation owner)
			{
				this._owner = owner;
			}
		}

		public partial class Match
		{
			internal Match(LoftOperation owner, int index)
			{
				this._owner = owner;
				this._index = index;
			}
		}
	}
}
