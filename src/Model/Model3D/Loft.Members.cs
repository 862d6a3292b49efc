/*
 * Declares the stored fields and abstract members of the nested Loft types that describe contour
 * points, end and degenerate profile conditions, vectors and face conditions, plus the enums
 * naming their kinds. Each point class keeps only what locates it: a node, a vertex, an edge with
 * a parameter, or three plain coordinates. The three abstract bases each hold a private protected
 * magnitude_ and declare an abstract Type and Magnitude that derived classes supply.
 */
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class Loft
	{
		public abstract partial class PointOnContour
		{
			public abstract PointType Type { get; }
		}

		public partial class NodePoint
		{
			private Node3D node_;
		}

		public partial class VertexPoint
		{
			private ModelVertex vertex_;
		}

		public partial class EdgePoint
		{
			private ModelEdge edge_;
			/// <summary>
			/// The position along edge_ is a Parameter, unlike AutomaticXyzPoint, whose coordinates
			/// are plain doubles.
			/// </summary>
			private Parameter value_;
		}

		public partial class AutomaticXyzPoint
		{
			private double x_;
			private double y_;
			private double z_;
		}

		public abstract partial class EndProfileCondition
		{
			/// <summary>
			/// With private protected access, only derived classes in the same assembly can read
			/// this field.
			/// </summary>
			private protected Parameter magnitude_;

			public abstract EndProfileConditionType Type { get; }

			public abstract Parameter Magnitude { get; }
		}

		public partial class TangentOperationEndProfileCondition
		{
			private Operation operation_;
		}

		public abstract partial class DegenerateProfileCondition
		{
			private protected Parameter magnitude_;

			public abstract DegenerateProfileConditionType Type { get; }

			public abstract Parameter Magnitude { get; }
		}

		public partial class SecondPointDegenerateProfileCondition
		{
			private ModelPoint3D secondPoint_;
		}

		public partial class DirectionDegenerateProfileCondition
		{
			private ModelDirection direction_;
		}

		public abstract partial class VectorDirection
		{
			private protected Parameter magnitude_;

			public abstract VectorType Type { get; }

			public abstract Parameter Magnitude { get; }
		}

		public partial class XyzVector
		{
			private Parameter x_;
			private Parameter y_;
			private Parameter z_;
			private LCS lcs_;
		}

		public partial class SphereVector
		{
			/// <summary>
			/// The vector is given by two angles rather than the three components of XyzVector, and
			/// lcs_ is kept with them.
			/// </summary>
			private Parameter phi_;
			private Parameter theta_;
			private LCS lcs_;
		}

		public partial class SecondPointVector
		{
			private ModelPoint3D secondPoint_;
		}

		public partial class DirectionVector
		{
			private ModelDirection direction_;
		}

		public partial class VectorCondition
		{
			/// <summary>
			/// Pairs a point on the contour with the vector direction set at that point.
			/// </summary>
			private PointOnContour point_;
			private VectorDirection vector_;
		}

		public partial class FaceCondition
		{
			/// <summary>
			/// FaceCondition declares its own magnitude_ field rather than using the private
			/// protected one of the abstract bases above.
			/// </summary>
			private ModelFace face_;
			private Parameter magnitude_;
		}
	}

	/// <summary>
	/// Тип условия на торцевом профиле.
	/// </summary>
	public enum EndProfileConditionType
	{
		Tangent,
		NormalOutside,
		NormalFirstToLast,
		TangentOperation
	}

	/// <summary>
	/// Тип условия на вырожденном профиле.
	/// </summary>
	public enum DegenerateProfileConditionType
	{
		/// <summary>
		/// These names match the SecondPointDegenerateProfileCondition and
		/// DirectionDegenerateProfileCondition classes above.
		/// </summary>
		SecondPoint,
		Direction
	}

	/// <summary>
	/// Тип задания вектора.
	/// </summary>
	public enum VectorType
	{
		/// <summary>
		/// These names match XyzVector, SphereVector, DirectionVector and SecondPointVector above.
		/// </summary>
		VectorXYZ,
		VectorSphere,
		VectorGeomDirection,
		VectorSecondPoint
	}
}
