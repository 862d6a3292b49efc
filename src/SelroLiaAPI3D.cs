/*
 * Declares opaque value types whose byte sizes match native C++ classes and structures, so managed
 * code can embed, copy, pass or point to them at the right size while native code owns what is
 * inside. In most of them the StructLayout Size sets the whole size, and one private placeholder
 * field sets only the alignment and names the first few bytes. A few structures lay out named
 * integer and pointer fields after the placeholder, and managed code reads and writes those
 * directly. Nested types follow the same scheme. There are no methods, shared state or required
 * call order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// NativeCppClass marks the type as a native C++ type. UnsafeValueType marks its contents as
/// unmanaged data that the runtime treats like a fixed buffer that could be overrun.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 592), NativeCppClass, UnsafeValueType]
internal struct IdentifyElem
{
	/// <summary>
	/// Gives the struct 8-byte alignment and names bytes 0 to 7 of 592. The other 584 bytes exist
	/// only through the Size setting and have no managed name.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct OwnerIdentificationVisitor
{
	/// <summary>
	/// The 8-byte field fills the whole 8-byte size, so no unnamed bytes remain.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct MapPtr2Ptr
{
	/// <summary>
	/// Names 8 of the 24 declared bytes.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct LastFoundTopologyMarker
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 312), NativeCppClass, UnsafeValueType]
internal struct Material3DBase
{
	/// <summary>
	/// Covers 8 of 312 bytes. The Size value must match the native type, because anything laid out
	/// after this struct would shift if it changed.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 408), NativeCppClass, UnsafeValueType]
internal struct MeasureResult
{
	private long data;
}

/// <summary>
/// 48 bytes is room for six doubles.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass, UnsafeValueType]
internal struct PK_BOX_s
{
	/// <summary>
	/// A double rather than a long still gives 8-byte alignment but names only the first of the six
	/// slots.
	/// </summary>
	private double data;
}

[StructLayout(LayoutKind.Sequential, Size = 80), NativeCppClass]
internal struct ManualMassPropAlignment
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88), NativeCppClass]
internal struct PK_BODY_offset_o_s
{
	/// <summary>
	/// Names 8 of the 88 bytes, and the rest is unnamed.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56), NativeCppClass, UnsafeValueType]
internal struct PK_BSURF_constrained_fault_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72), NativeCppClass]
internal struct PK_BSURF_create_constrained_o_s
{
	private long data;
}

/// <summary>
/// Unlike most types here, it exposes internal fields that managed code can set and read. The raw
/// coeffs pointer is why it is declared unsafe.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal unsafe struct PK_BSURF_piecewise_sf_s
{
	/// <summary>
	/// Occupies offsets 0 to 7, so v_degree starts at offset 8.
	/// </summary>
	private long data;
	/// <summary>
	/// Sequential layout packs the four ints at offsets 8, 12, 16 and 20 with no gaps.
	/// </summary>
	internal int v_degree;
	internal int n_u_vertices;
	internal int n_v_vertices;
	internal int dim;
	/// <summary>
	/// In a 64-bit process the pointer sits at offset 24 and ends at 32, leaving 8 trailing bytes
	/// before the declared Size of 40. The struct stores only the address and never allocates or
	/// frees the array.
	/// </summary>
	internal double* coeffs;
}

[StructLayout(LayoutKind.Sequential, Size = 216), NativeCppClass]
internal struct MaterialVisualProperties
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1352), NativeCppClass]
internal struct MaterialPhysicalProperties
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct HDC__
{
	/// <summary>
	/// The int field gives 4-byte alignment and fills all 4 declared bytes.
	/// </summary>
	private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct HICON__
{
	private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct HWND__
{
	private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 528), NativeCppClass, UnsafeValueType]
internal partial struct ImprintOper
{
	/// <summary>
	/// Covers 8 of 528 bytes.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct ImprintProp
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
internal struct KNOT
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 168), NativeCppClass]
internal struct PK_BODY_boolean_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass]
internal struct PK_BODY_sew_bodies_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct PK_BODY_problem_group_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 176), UnsafeValueType, NativeCppClass]
internal struct PK_BODY_pick_topols_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56), NativeCppClass]
internal struct PK_BODY_pick_topols_r_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40), UnsafeValueType, NativeCppClass]
internal struct PK_BODY_pick_topol_r_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 144), NativeCppClass]
internal struct Orientation3DData
{
	/// <summary>
	/// Names 8 of 144 bytes.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 528), UnsafeValueType, NativeCppClass]
internal partial struct Operation3DBase
{
	private long data;

	/// <summary>
	/// Being nested adds nothing to the 528 bytes of the enclosing struct. CLSCompliant(false)
	/// keeps this public nested type out of CLS compliance checks.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, CLSCompliant(false)]
	public struct VisualPropertySource
	{
		private int data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass]
internal unsafe struct PK_BCURVE_piecewise_sf_s
{
	/// <summary>
	/// Offsets 0 to 7, so n_vertices lands at 8 and dim at 12.
	/// </summary>
	private long data;
	internal int n_vertices;
	internal int dim;
	/// <summary>
	/// On 64-bit this pointer fills offsets 16 to 23, and Size 32 leaves 8 unnamed bytes at the
	/// end.
	/// </summary>
	internal double* coeffs;
}

[StructLayout(LayoutKind.Sequential, Size = 64), NativeCppClass]
internal unsafe struct PK_BCURVE_sf_s
{
	/// <summary>
	/// Offsets 0 to 7, then degree, n_vertices, vertex_dim and is_rational take offsets 8, 12, 16
	/// and 20.
	/// </summary>
	private long data;
	internal int degree;
	internal int n_vertices;
	internal int vertex_dim;
	/// <summary>
	/// An int rather than a bool keeps this field 4 bytes wide, so the layout stays fixed.
	/// </summary>
	internal int is_rational;
	/// <summary>
	/// On 64-bit this pointer is at offset 24, directly after the four ints.
	/// </summary>
	internal double* vertex;
	/// <summary>
	/// n_knots sits at 32. The next pointer needs 8-byte alignment, so 4 padding bytes follow.
	/// </summary>
	internal int n_knots;
	/// <summary>
	/// Starts at offset 40 because of that padding.
	/// </summary>
	internal int* knot_mult;
	/// <summary>
	/// At offset 48 it ends at 56, and Size 64 leaves 8 trailing bytes.
	/// </summary>
	internal double* knot;
}

[StructLayout(LayoutKind.Sequential, Size = 88), UnsafeValueType, NativeCppClass]
internal unsafe struct PK_BCURVE_splinewise_sf_s
{
	/// <summary>
	/// Offsets 0 to 7, then n_points at 8 and dim at 12.
	/// </summary>
	private long data;
	internal int n_points;
	internal int dim;
	internal double* points;
	/// <summary>
	/// On 64-bit, points sits at 16 and knots at 24, so the named fields end at 32 and 56 of the 88
	/// bytes have no name.
	/// </summary>
	internal double* knots;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct LogicalHarnessProp
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct LevelValue
{
	/// <summary>
	/// An int placeholder with Size 8 gives 4-byte alignment and leaves 4 unnamed bytes after it.
	/// </summary>
	private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal struct OperationVisualProperty
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal partial struct ObjectVisualProperty
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct IParameterOwner
{
	/// <summary>
	/// Fills all 8 bytes. The nested VariableInfo takes no room in this struct.
	/// </summary>
	private long data;

	[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, CLSCompliant(false)]
	public struct VariableInfo
	{
		/// <summary>
		/// Names 8 of the 32 bytes of VariableInfo.
		/// </summary>
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 528), UnsafeValueType, NativeCppClass]
internal struct Keyseat
{
	private long data;

	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, CLSCompliant(false)]
	public struct Property
	{
		/// <summary>
		/// Property is 16 bytes, and its own nested Position adds nothing to that.
		/// </summary>
		private long data;

		[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, CLSCompliant(false)]
		public struct Position
		{
			/// <summary>
			/// Position is nested two levels deep, in Keyseat and then in Property.
			/// </summary>
			private long data;
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal struct MainSceneViewInfo
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 400), UnsafeValueType, NativeCppClass]
internal partial struct FragTransformerWithLCS
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct HoleParameterOwner
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 648), NativeCppClass, UnsafeValueType]
internal struct MaterialOper
{
	private long data;

	/// <summary>
	/// An enum with no named members. Its underlying type is int, so its default is 0 and any other
	/// value must come from a cast.
	/// </summary>
	internal enum MappingType
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, CLSCompliant(false)]
	public struct GroupTopolInfo
	{
		/// <summary>
		/// Names half of the 16 bytes.
		/// </summary>
		private long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 384), UnsafeValueType, NativeCppClass, CLSCompliant(false)]
	public struct MappingCoordSystemRes
	{
		/// <summary>
		/// Names 8 of 384 bytes in this nested type.
		/// </summary>
		private long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass, UnsafeValueType, CLSCompliant(false)]
	public struct TextureTransformation
	{
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 648), UnsafeValueType, NativeCppClass]
internal struct MeshOper
{
	private long data;

	[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass, CLSCompliant(false)]
	public struct CABody_mesh
	{
		/// <summary>
		/// A 40-byte nested type, independent of the 648 bytes of MeshOper.
		/// </summary>
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 624), NativeCppClass]
internal struct MeshOperStruct
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 400), NativeCppClass, UnsafeValueType]
internal struct LibraryMaterial
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 768), NativeCppClass]
internal struct LoftGen8
{
	/// <summary>
	/// Names 8 of the 768 bytes.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 624), NativeCppClass, UnsafeValueType]
internal struct LoftOper
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 104), NativeCppClass, UnsafeValueType]
internal struct PK_BODY_identify_details_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 136), NativeCppClass, UnsafeValueType]
internal struct PK_BODY_create_sheet_planar_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88), UnsafeValueType, NativeCppClass]
internal struct PK_BODY_tracked_loft_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 256), NativeCppClass, UnsafeValueType]
internal struct PK_BODY_make_swept_body_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 104), NativeCppClass, UnsafeValueType]
internal struct PK_BODY_extrude_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 424), NativeCppClass, UnsafeValueType]
internal struct PK_BODY_make_lofted_body_o_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct PK_BODY_sweep_law_discrete_s
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 160), NativeCppClass]
internal struct FlatObject
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 656), NativeCppClass, UnsafeValueType]
internal struct FillHoleOper
{
	/// <summary>
	/// Covers 8 of 656 bytes.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct FreedomsAccessor
{
	private long data;
}

/// <summary>
/// Public, unlike most types here, so it and its nested FragmentPath can appear in public
/// signatures.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 896), UnsafeValueType, NativeCppClass]
public struct FragOper
{
	private long data;

	[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, CLSCompliant(false)]
	public struct FragmentPath
	{
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 400), UnsafeValueType, NativeCppClass]
internal partial struct FragTransformerBase
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct FragmentStyle
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 880), UnsafeValueType, NativeCppClass]
internal struct Fragment3DBase
{
	/// <summary>
	/// Names 8 of 880 bytes.
	/// </summary>
	private long data;
}

/// <summary>
/// Has no StructLayout and no fields, so as a managed value it takes 1 byte. It serves only as the
/// enclosing name for Triangle.
/// </summary>
[NativeCppClass]
internal struct GKFacet
{
	[StructLayout(LayoutKind.Sequential, Size = 152), NativeCppClass, UnsafeValueType, CLSCompliant(false)]
	public struct Triangle
	{
		/// <summary>
		/// Names 8 of the 152 bytes of Triangle.
		/// </summary>
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass]
internal struct GeometricBodies
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 328), NativeCppClass]
internal struct GeometricBody
{
	/// <summary>
	/// Covers 8 of 328 bytes. The two nested parameter types add nothing to this size.
	/// </summary>
	private long data;

	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, CLSCompliant(false)]
	public struct LoadAttribParams
	{
		private long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 152), NativeCppClass, UnsafeValueType, CLSCompliant(false)]
	public struct SaveAttribParams
	{
		/// <summary>
		/// Names 8 of 152 bytes.
		/// </summary>
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass]
internal struct GeometricBodyContainer
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct GeometricObject
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 64), NativeCppClass, UnsafeValueType]
internal struct GeometricBoundBox
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 592), NativeCppClass, UnsafeValueType]
internal partial struct Hole3D
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass]
internal struct HoleParameters
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct IHole3DMaster
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct ICommonArray
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct IConnectorParameters
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct ICoordSystemGeomParam
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct ICorRuntimeHost
{
	/// <summary>
	/// An 8-byte struct, the same size as a pointer in a 64-bit process.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct ICLRRuntimeHost
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct ILabelListner
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct I_CopyParamsOwner
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct I_ReflectionPlaneOwner
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct IUnknown
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 280), NativeCppClass]
internal struct IMAGE
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 672), NativeCppClass]
internal struct INSCR
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 928), NativeCppClass, UnsafeValueType]
internal struct ImportOper
{
	/// <summary>
	/// Names 8 of 928 bytes. Each nested property type below is a separate 8-byte value.
	/// </summary>
	private long data;

	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, CLSCompliant(false)]
	public struct BodyFromFileProp
	{
		private long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, CLSCompliant(false)]
	public struct BodyFromMeshProp
	{
		private long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, CLSCompliant(false)]
	public struct CommonProp
	{
		private long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, CLSCompliant(false)]
	public struct ExternalShellProp
	{
		private long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, CLSCompliant(false)]
	public struct SweptVolumeProp
	{
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 1024), UnsafeValueType, NativeCppClass]
internal struct ImportPicture3D
{
	/// <summary>
	/// Covers 8 of the 1024 bytes.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 392), UnsafeValueType, NativeCppClass]
internal struct ImportTransformer
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 152), NativeCppClass]
internal struct LAYER
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
internal struct LCSystem
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 800), NativeCppClass, UnsafeValueType]
internal struct LCSystem2Dto3D
{
	/// <summary>
	/// Names 8 of 800 bytes in the enclosing struct.
	/// </summary>
	private long data;

	/// <summary>
	/// Explicit layout places each field at its stated offset, not in declaration order.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 4), NativeCppClass]
	internal struct Data
	{
		/// <summary>
		/// The one int sits at offset 0 and fills all 4 declared bytes.
		/// </summary>
		[FieldOffset(0)]
		private int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, CLSCompliant(false)]
	public struct BasicProp
	{
		private long data;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass, UnsafeValueType]
internal struct LabelArrow
{
	/// <summary>
	/// The int gives 4-byte alignment, and 44 of the 48 bytes are left unnamed.
	/// </summary>
	private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct LabelArrowSetter
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal struct LabelInView
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 408), NativeCppClass]
internal struct METAFILE
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 512), NativeCppClass, UnsafeValueType]
internal struct MetafileLabelInterop
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 392), UnsafeValueType, NativeCppClass]
internal partial struct MovingTransformer
{
	private long data;
}

/// <summary>
/// A public 112-byte struct. Only its first 8 bytes are named.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112), NativeCppClass]
public struct MultiTransformer
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct MultiTransformerAccessor
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct ObjectFacetParams
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 488), NativeCppClass, UnsafeValueType]
internal partial struct OffsetVectorTransformer
{
	/// <summary>
	/// Covers 8 of 488 bytes.
	/// </summary>
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass, UnsafeValueType]
internal struct PK_AXIS1_sf_s
{
	/// <summary>
	/// 48 bytes is room for six doubles, and the double field names only the first.
	/// </summary>
	private double data;
}

[StructLayout(LayoutKind.Sequential, Size = 72), NativeCppClass, UnsafeValueType]
internal struct PK_AXIS2_sf_s
{
	/// <summary>
	/// 72 bytes is room for nine doubles, and this field names only the first.
	/// </summary>
	private double data;
}
