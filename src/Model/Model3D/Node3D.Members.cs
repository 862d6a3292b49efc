/*
 * Declares the private state of Node3D and its related node kinds, and the accessors that forward
 * to Module1. Getters pass the read handle Node3DGet, setters pass the write handle Node3DSet, and
 * each call ends with GC.KeepAlive on this object. OnWirePoint's path, reference point and offset
 * are not stored here. Instead they are reached through GetParentGeometry, SetParentGeometry,
 * GetParameter and SetParameter, keyed by ParentType values cast to IntPtr. Objects returned from
 * native handles are converted with ModelObject.FromHandle and an as cast, so an unexpected kind
 * gives null.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class Node3D
	{
		private Node3D.GeometryData m_pGeometry;

		/// <summary>
		/// Builds the node with ObjectType.Node3D; the geometry data is only attached later.
		/// </summary>
		internal Node3D(Document document) : base(document, ObjectType.Node3D)
		{
			this.m_pGeometry = null;
		}

		/// <summary>
		/// Способ задания ссылки на геометрию.
		/// </summary>
		public enum ReferenceType
		{
			Default,
			FromStart
		}

		/// <summary>
		/// Номер 3D узла.
		/// </summary>
		public unsafe int Number
		{
			// Read straight from native on every call; nothing is cached in managed fields.
			get
			{
				int result = Module1.GetNode3DNumber(this.Node3DGet);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.SetNode3DNumber(this.Node3DSet, value);
				GC.KeepAlive(this);
			}
		}

		internal static unsafe void NodeList_Create(Point2Dto3D* pNode, NodeType type, bool commit)
		{
			Module1.qmo(pNode, type, commit);
		}

		public partial class GeometryData
		{
			private Node3D m_pNode;
		}
	}

	public partial class OnFaceOffsetPoint
	{
		private Adjacent m_pFirstAdjacent;
		private Adjacent m_pSecondAdjacent;

		public partial class Adjacent
		{
			private OnFaceOffsetPoint m_pPoint;
			private bool m_bFirst;
		}
	}

	public partial class RelationPoint
	{
		private Element m_pFirstElement;
		private Element m_pSecondElement;

		public partial class Element
		{
			private RelationPoint m_pPoint;
			private bool m_bFirst;
		}
	}

	public partial class MeshPoint
	{
		private IntPtr Plane_1;
		private IntPtr Plane_2;
		private IntPtr Plane_3;
		private double X;
		private double Y;
		private double Z;

		internal MeshPoint(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Создание 3D узла по временной точке.
		/// </summary>
		public unsafe Node3D Create(Dictionary<Workplane, Workplane> workplanes)
		{
			// The as cast yields null when the native handle does not map to a Node3D.
			Node3D result = ModelObject.FromHandle(new IntPtr(Module1.CreateNode3DFromMeshPoint(this.Node3DGet))) as Node3D;
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class TwoPathesIntersectionPoint
	{
		private IntPtr m_PathFirst;
		private IntPtr m_PathSecond;

		internal TwoPathesIntersectionPoint(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Static, so the value is not tied to any one point; it simply forwards to the native
		/// setting.
		/// </summary>
		private static bool Node3DTwoPath_CanSelect()
		{
			return Module1.Node3DTwoPath_CanSelect();
		}

		private static void Node3DTwoPath_SetCanSelect(bool value)
		{
			Module1.Node3DTwoPath_SetCanSelect(value);
		}
	}

	public partial class WorkplaneNode3D
	{
		private WorkplaneNode3D.Projection m_pFirstProjection;
		private WorkplaneNode3D.Projection m_pSecondProjection;

		public partial class Projection
		{
			private WorkplaneNode3D m_pNode3D;
			private bool m_bFirst;
		}
	}

	public partial class MassCenterNode3D
	{
		private MassCenterNode3D.OperationsArray m_pOperations;

		public partial class OperationsArray
		{
			private MassCenterNode3D m_pNode3D;
			private int m_nElement = -1;

			/// <summary>
			/// Количество операций.
			/// </summary>
			public unsafe int Length
			{
				// Read from native on every call, so the count tracks changes to the node.
				get
				{
					int result = Module1.GetMassCenterOperationsCount(this.m_pNode3D.Node3DGet);
					GC.KeepAlive(this);
					return result;
				}
			}

			/// <summary>
			/// Операция по индексу.
			/// </summary>
			public unsafe Operation this[int index]
			{
				get
				{
					// Bounds are checked against a fresh Length: with 3 operations, index 3 or -1
					// throws IndexOutOfRangeException, and any index throws on an empty array.
					if (index < 0 || index >= this.Length)
						throw new IndexOutOfRangeException();
					// The as cast gives null if the handle at that index is not an Operation.
					Operation result = ModelObject.FromHandle(new IntPtr(Module1.GetMassCenterOperation(this.m_pNode3D.Node3DGet, index))) as Operation;
					GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}

namespace SelroLia.Model.Model3D
{
	public partial class OnWirePoint
	{
		/// <summary>
		/// Способ задания положения узла на проволоке.
		/// </summary>
		public enum ParameterizationType
		{
			ByOffset
		}

		/// <summary>
		/// Проволока, на которой лежит узел.
		/// </summary>
		public SelroLia.Model.Model3D.Geometry.ModelWire Path
		{
			get
			{
				// The ParentType value picks the parent-geometry slot; the as cast gives null when
				// that slot holds something other than a wire.
				SelroLia.Model.Model3D.Geometry.ModelWire result = GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_First))) as SelroLia.Model.Model3D.Geometry.ModelWire;
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The setter always passes ReferenceType.Default as the reference mode, whatever
				// Reference currently holds.
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_First)), value, new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Способ задания положения узла на проволоке.
		/// </summary>
		public unsafe ParameterizationType Parameterization
		{
			get
			{
				// A native value with no matching name comes through as an unnamed
				// ParameterizationType, since the enum declares only ByOffset.
				ParameterizationType result = (ParameterizationType)Module1.GetOnWirePointParameterization(Node3DGet);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.SetOnWirePointParameterization(Node3DSet, (int)value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Способ отсчёта смещения.
		/// </summary>
		public unsafe ReferenceType Reference
		{
			get
			{
				ReferenceType result = (ReferenceType)Module1.GetOnWirePointReference(Node3DGet);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.SetOnWirePointReference(Node3DSet, (int)value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Точка, от которой отсчитывается смещение.
		/// </summary>
		public SelroLia.Model.Model3D.Geometry.ModelPoint3D ReferencePoint
		{
			get
			{
				// Uses the Point slot, separate from the wire slot used by Path.
				SelroLia.Model.Model3D.Geometry.ModelPoint3D result = GetParentGeometry(new IntPtr((int)(ParentType.Point))) as SelroLia.Model.Model3D.Geometry.ModelPoint3D;
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				SetParentGeometry(new IntPtr((int)(ParentType.Point)), value, new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Смещение узла вдоль проволоки.
		/// </summary>
		public Parameter Offset
		{
			get
			{
				// Reads entry 0 of the parameter keyed by Parameter_Node3DOffsetFirst.
				Parameter result = GetParameter(new IntPtr((int)ParentType.Parameter_Node3DOffsetFirst), 0);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				SetParameter(new IntPtr((int)ParentType.Parameter_Node3DOffsetFirst), value);
				GC.KeepAlive(this);
			}
		}
	}
}
