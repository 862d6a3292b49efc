/*
 * Wraps native 3D point nodes of several kinds as managed classes that read and write their inputs
 * through the Node3D parent, geometry and parameter slots. A public constructor makes a new node
 * in a document and registers it with NodeList_Create under its own node type. An internal
 * constructor only wraps an existing handle and registers nothing. Nested Adjacent and Element
 * objects are built lazily and cached per point, and a flag in each picks the first or second slot
 * of the owning point. MeshPoint and TwoPathesIntersectionPoint mark themselves as temporary and
 * throw when their inputs are set.
 */
namespace SelroLia.Model.Model3D
{
	using Geometry;
	using System;
	using System.Collections.Generic;
	public partial class OnWirePoint : Node3D
	{
		unsafe public OnWirePoint(Document document)
			: base(document)
		{
			// Registers the new node under the OnWirePoint type; the false argument is passed
			// through unchanged, as in the other constructors here.
			NodeList_Create(Node3DSet, NodeType.OnWirePoint, false);
			// Keeps this wrapper reachable until the native call that uses its handle has
			// returned, so it can't be collected in the middle of that call; the same pattern
			// follows every slot access below.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Wraps a node that already exists; unlike the public constructor, it doesn't call
		/// NodeList_Create.
		/// </summary>
		internal OnWirePoint(IntPtr Handle)
			: base(Handle)
		{
		}
	}

	public class IntersectionNode3D : Node3D
	{
		unsafe public IntersectionNode3D(Document document)
			: base(document)
		{
			NodeList_Create(Node3DSet, NodeType.IntersectionNode3D, false);
			Number = 0; //Use new numbering
		}

		internal IntersectionNode3D(IntPtr Handle)
			: base(Handle)
		{
		}

		public SelroLia.Model.Model3D.Geometry.Wire FirstWire
		{
			get
			{
				// The `as` cast yields null when the first slot is empty or holds geometry that
				// isn't a Wire, so callers must check for null.
				SelroLia.Model.Model3D.Geometry.Wire result = GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_First))) as SelroLia.Model.Model3D.Geometry.Wire;
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				// A null value clears the slot; any other value is upcast to Geometry and bound
				// with the default reference type.
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_First)), (value == null) ? null : (value as SelroLia.Model.Model3D.Geometry.Geometry), new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		public ModelAxis FirstAxis
		{
			get
			{
				// Reads the same slot as FirstWire but with a hard cast, so a Wire stored there
				// throws InvalidCastException here instead of returning null.
				ModelAxis result = (ModelAxis)GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_First)));
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				// Writes the slot shared with FirstWire, so setting an axis replaces any first
				// wire, and the reverse.
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_First)), value, new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
        }

		public SelroLia.Model.Model3D.Geometry.Wire SecondWire
		{
			get
			{
				SelroLia.Model.Model3D.Geometry.Wire result = GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_Second))) as SelroLia.Model.Model3D.Geometry.Wire;
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_Second)), (value == null) ? null : (value as SelroLia.Model.Model3D.Geometry.Geometry), new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		public SelroLia.Model.Model3D.Geometry.ModelAxis SecondAxis
		{
			get
			{
				// Like FirstAxis, this shares the second-wire slot and throws if that slot holds
				// geometry other than a ModelAxis.
				SelroLia.Model.Model3D.Geometry.ModelAxis result = (SelroLia.Model.Model3D.Geometry.ModelAxis)GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_Second)));
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Wire_Second)), value, new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		public SelroLia.Model.Model3D.Geometry.Solid SecondSolid
		{
			get
			{
				// Solid, sheet and wire each have their own second slot, so a node can hold values
				// in more than one of them at once.
				SelroLia.Model.Model3D.Geometry.Solid result = GetParentGeometry(new IntPtr((int)ParentType.ParametricGeometry_Solid_Second)) as SelroLia.Model.Model3D.Geometry.Solid;
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Solid_Second)), (value == null) ? null : (value as SelroLia.Model.Model3D.Geometry.Geometry), new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		public SelroLia.Model.Model3D.Geometry.Sheet SecondSheet
		{
			get
			{
				SelroLia.Model.Model3D.Geometry.Sheet result = GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Sheet_Second))) as SelroLia.Model.Model3D.Geometry.Sheet;
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_Sheet_Second)), (value == null) ? null : (value as SelroLia.Model.Model3D.Geometry.Geometry), new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		public Workplane SecondPlane
		{
			get
			{
				// Uses the plain parent slot rather than the geometry slot, because a Workplane is
				// bound as a parent object, not as parametric geometry.
				Workplane result = GetParent(new IntPtr((int)(ParentType.ParentPlane_Second))) as Workplane;
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				SetParent(new IntPtr((int)(ParentType.ParentPlane_Second)), value);
				GC.KeepAlive(this);
			}
		}
	}

	public class OnSurfacePoint : Node3D
	{
		/// <summary>
		/// This point type has only the handle-wrapping constructor, so managed code can't create
		/// one directly.
		/// </summary>
		internal OnSurfacePoint(IntPtr Handle)
			: base(Handle)
        {
        }
    }

    public partial class OnFaceOffsetPoint : Node3D
    {
		unsafe public OnFaceOffsetPoint(Document Doc)
			: base(Doc)
        {
			// Resets both cached Adjacent wrappers so the first read of FirstAdjacent or
			// SecondAdjacent builds a fresh one.
			m_pFirstAdjacent = null;
			m_pSecondAdjacent = null;
			NodeList_Create(Node3DSet, NodeType.OnFaceOffsetPoint, false);
			GC.KeepAlive(this);
		}

        internal OnFaceOffsetPoint(IntPtr Handle)
			: base(Handle)
        {
	        m_pFirstAdjacent = null;
	        m_pSecondAdjacent = null;
        }

		public ModelFace Face
		{
			get
			{
				ModelFace result = (ModelFace)GetParentTopol(new IntPtr((int)ParentType.Parent_Face));
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Stores value.Reference, so passing null throws NullReferenceException before any
				// native call.
				SetParent(new IntPtr((int)ParentType.Parent_Face), value.Reference);
				GC.KeepAlive(this);
			}
		}

		public Adjacent FirstAdjacent
		{
			get
			{
				// Built on first use and then reused, so two reads of FirstAdjacent return the
				// same object.
				if (m_pFirstAdjacent == null)
					m_pFirstAdjacent = new Adjacent(this, true);
				return m_pFirstAdjacent;
			}
		}

		public Adjacent SecondAdjacent
		{
			get
			{
				// The false flag sends every access through this wrapper to the second-element and
				// second-offset slots.
				if (m_pSecondAdjacent == null)
					m_pSecondAdjacent = new Adjacent(this, false);
				return m_pSecondAdjacent;
			}
		}

		//This class was created in order to not overload 'OnFaceOffsetPoint' with interface elements
		//It was decided to added two new groups in 'OnFaceOffsetPoint' to replace any 'point & edge' combination with strict 'element & offset' combination
		public partial class Adjacent
		{
			public ModelFace Face
			{
				get
				{
					//In sake of saving dll from spirit support we use explicit cast instead of changing the 'ParentType'
					ModelFace result = (ModelFace)m_pPoint.GetParentTopol(new IntPtr((int)(m_bFirst ? ParentType.Parent_RelationAdjacentPoint_FirstElement : ParentType.Parent_RelationAdjacentPoint_SecondElement)));
					GC.KeepAlive(this);
				
					return result;
				}
				set
				{
					// Writing a face here replaces any edge stored in the same slot; a null value
					// throws because .Reference is read.
					m_pPoint.SetParent(new IntPtr((int)(m_bFirst ? ParentType.Parent_RelationAdjacentPoint_FirstElement : ParentType.Parent_RelationAdjacentPoint_SecondElement)), value.Reference);
					GC.KeepAlive(this);
				}
			}

			public ModelEdge Edge
			{
				get
				{
					ModelEdge result = (ModelEdge)m_pPoint.GetParentTopol(new IntPtr((int)(m_bFirst ? ParentType.Parent_RelationAdjacentPoint_FirstElement : ParentType.Parent_RelationAdjacentPoint_SecondElement)));
					GC.KeepAlive(this);
					return result;
				}
				set
				{
					m_pPoint.SetParent(new IntPtr((int)(m_bFirst ? ParentType.Parent_RelationAdjacentPoint_FirstElement : ParentType.Parent_RelationAdjacentPoint_SecondElement)), value.Reference);
					GC.KeepAlive(this);
				}
			}

			public Parameter Offset
			{
				get
				{
					// With m_bFirst true, for example, this reads Parameter_Node3DOffsetFirst; the
					// trailing 0 is passed to GetParameter unchanged.
					Parameter result = m_pPoint.GetParameter(new IntPtr((int)(m_bFirst ? ParentType.Parameter_Node3DOffsetFirst : ParentType.Parameter_Node3DOffsetSecond)), 0);
					GC.KeepAlive(this);
					return result;
				}
				set
				{
					m_pPoint.SetParameter(new IntPtr((int)(m_bFirst ? ParentType.Parameter_Node3DOffsetFirst : ParentType.Parameter_Node3DOffsetSecond)), value);
					GC.KeepAlive(this);
				}
			}

			internal Adjacent(OnFaceOffsetPoint point, bool first)
			{
				// The wrapper keeps only the owning point and the slot flag, so every property
				// call goes straight through to that point.
				m_pPoint = point; m_bFirst = first;
			}
		}
	}

	public partial class RelationPoint : Node3D
	{
		unsafe public RelationPoint(Document document)
			: base(document)
		{
			// Clears the cached Element wrappers so they are built lazily on first access.
			m_pFirstElement = null;
			m_pSecondElement = null;

			NodeList_Create(Node3DSet, NodeType.RelationPoint, false);
			GC.KeepAlive(this);
		}

		internal RelationPoint(IntPtr Handle)
			: base(Handle)
		{
			m_pFirstElement = null;
			m_pSecondElement = null;
		}

		[Obsolete("This property is obsolete and will be removed. Please use 'AddElement/GetElement' method.")]
		public Element FirstElement
		{
			get
			{
				// Cached after the first read; the true flag ties this wrapper to the
				// first-element slots.
				if (m_pFirstElement == null)
					m_pFirstElement = new Element(this, true);
				return m_pFirstElement;
			}
		}

		[Obsolete("This property is obsolete and will be removed. Please use 'AddElement/GetElement' method.")]
		public Element SecondElement
		{
			get
			{
				if (m_pSecondElement == null)
					m_pSecondElement = new Element(this, false);
				return m_pSecondElement;
			}
		}

		public partial class Element
		{
			internal Element(RelationPoint point, bool first)
			{
				m_pPoint = point; m_bFirst = first;
			}
		}
	}

	public class ThreePlanesPoint : Node3D
	{
		unsafe public ThreePlanesPoint(Document document)
			: base(document)
		{
			NodeList_Create(Node3DSet, NodeType.ThreePlanesPoint, false);
			GC.KeepAlive(this);
		}

		internal ThreePlanesPoint(IntPtr Handle)
			: base(Handle)
		{
		}

		public virtual SelroLia.Model.Model3D.Geometry.ModelPlane Plane1
		{
			get
			{
				// A null slot casts to null, but geometry that isn't a ModelPlane throws
				// InvalidCastException.
				SelroLia.Model.Model3D.Geometry.Geometry result = GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_PlaneFirst)));
				GC.KeepAlive(this);
				return (SelroLia.Model.Model3D.Geometry.ModelPlane)result;
			}
			set
			{
				// Each of the three planes has its own slot (first, second, third), and each is
				// bound with the default reference type.
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_PlaneFirst)), value, new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		public virtual SelroLia.Model.Model3D.Geometry.ModelPlane Plane2
		{
			get
			{
				SelroLia.Model.Model3D.Geometry.Geometry result = GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_PlaneSecond)));
				GC.KeepAlive(this);
				return (SelroLia.Model.Model3D.Geometry.ModelPlane)result;
			}
			set
			{
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_PlaneSecond)), value, new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}

		public virtual SelroLia.Model.Model3D.Geometry.ModelPlane Plane3
		{
			get
			{
				SelroLia.Model.Model3D.Geometry.Geometry result = GetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_PlaneThird)));
				GC.KeepAlive(this);
				return (SelroLia.Model.Model3D.Geometry.ModelPlane)result;
			}

			set
			{
				SetParentGeometry(new IntPtr((int)(ParentType.ParametricGeometry_PlaneThird)), value, new IntPtr((int)ReferenceType.Default));
				GC.KeepAlive(this);
			}
		}
    }

    public partial class MeshPoint : ThreePlanesPoint
    {
        protected override bool IsTemporaryObject()
        {
			// Reports the node as temporary, and the plane getters below read stored handles
			// instead of parent slots.
			return true;
		}

		public override ObjectType GroupType { get { return ObjectType.MeshPoint; } }

		public Node3D Create()
		{
			// Passes a null workplane map to the Create overload, which does the actual work.
			return Create((Dictionary<Workplane, Workplane>)null);
		}

		public override SelroLia.Model.Model3D.Geometry.ModelPlane Plane1
        {
            get
			{
				// Builds a ModelPlane from the stored Plane_1 handle through Geometry.Create
				// instead of the base class's parent slot; the cast throws if the result isn't a
				// plane.
				SelroLia.Model.Model3D.Geometry.Geometry result = SelroLia.Model.Model3D.Geometry.Geometry.Create(ModelObject.FromHandle(Plane_1), new IntPtr((int)Interface.Model3DGeometry), new IntPtr((int)G3DFigureTypes.G3DF_First));
				GC.KeepAlive(this);
				return (SelroLia.Model.Model3D.Geometry.ModelPlane)result;
			}
			set
			{
				// Planes of a mesh point are fixed once made, so every plane setter throws.
				throw new InvalidOperationException("Property can't be changed");
			}
		}

		public override SelroLia.Model.Model3D.Geometry.ModelPlane Plane2
		{
			get
			{
				SelroLia.Model.Model3D.Geometry.Geometry result = SelroLia.Model.Model3D.Geometry.Geometry.Create(ModelObject.FromHandle(Plane_2), new IntPtr((int)Interface.Model3DGeometry), new IntPtr((int)G3DFigureTypes.G3DF_First));
				GC.KeepAlive(this);
				return (SelroLia.Model.Model3D.Geometry.ModelPlane)result;
			}
			set
			{
				throw new InvalidOperationException("Property can't be changed");
			}
		}

		public override SelroLia.Model.Model3D.Geometry.ModelPlane Plane3
		{
			get
			{
				SelroLia.Model.Model3D.Geometry.Geometry result = SelroLia.Model.Model3D.Geometry.Geometry.Create(ModelObject.FromHandle(Plane_3), new IntPtr((int)Interface.Model3DGeometry), new IntPtr((int)G3DFigureTypes.G3DF_First));
				GC.KeepAlive(this);
				return (SelroLia.Model.Model3D.Geometry.ModelPlane)result;
			}
			set
			{
				throw new InvalidOperationException("Property can't be changed");
			}
		}

		/// <summary>
		/// Builds a new Point3D from the X, Y and Z values on each read, so later changes to the
		/// point aren't seen by earlier copies.
		/// </summary>
		public SelroLia.Model.Model3D.Geometry.Point3D Coords { get { return new SelroLia.Model.Model3D.Geometry.Point3D(X, Y, Z); } }
	}

	public partial class TwoPathesIntersectionPoint : Node3D
	{
		protected override bool IsTemporaryObject()
		{
			return true;
		}

		/// <summary>
		/// Static, so the flag applies to all two-path intersection points at once; both accessors
		/// forward to native functions.
		/// </summary>
		static public bool CanSelect { get { return Node3DTwoPath_CanSelect(); } set { Node3DTwoPath_SetCanSelect(value); } }

		public override ObjectType GroupType { get { return ObjectType.TwoPathesIntersectionPoint; } }

		/// <summary>
		/// The path is resolved from the stored handle on each read and is null if that handle
		/// isn't a Path3D; assignment always throws.
		/// </summary>
		public Path3D PathFirst { get { Path3D result = ModelObject.FromHandle(m_PathFirst) as Path3D; GC.KeepAlive(this);return result; } set { throw new InvalidOperationException("Property can't be changed"); } }

		public Path3D PathSecond { get { Path3D result = ModelObject.FromHandle(m_PathSecond) as Path3D; GC.KeepAlive(this); return result; } set { throw new InvalidOperationException("Property can't be changed"); } }

		public SelroLia.Model.Model3D.Geometry.Point3D Coords { get { return new SelroLia.Model.Model3D.Geometry.Point3D(0d, 1d, 2d); } }
	}
}
