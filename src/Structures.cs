using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
#pragma warning disable CS0169 // The field is never used
#pragma warning disable IDE1006 // Naming Styles

/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 2560 )]
[UnsafeValueType, NativeCppClass]
internal unsafe partial struct CViewData
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CViewData


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 824 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct CTFView
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTFView


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 6648 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct StructModelEvaluation
{
	/// <summary> For internal use only </summary>
	public long data;
} // end struct StructModelEvaluation 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 96 )]
[NativeCppClass]
internal unsafe struct Manipulator
{
	/// <summary> For internal use only </summary>
	public long data;
} // end struct Manipulator 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct ColorValue
{
	/// <summary> For internal use only </summary>
	private int data;
} // end struct ColorValue 



/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct CircleCalculator
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CircleCalculator


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
[NativeCppClass]
internal unsafe struct DataOnTopolTypes
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DataOnTopolTypes


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 72 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct CurrentDocumentVersionAccessor
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CurrentDocumentVersionAccessor


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 64 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct CTempSubFragmentBase
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempSubFragmentBase 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 40 )]
[NativeCppClass]
internal unsafe struct CTempMarkedOperations
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempMarkedOperations 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
[NativeCppClass]
internal unsafe struct CTempSelObjManager
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempSelObjManager 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 408 )]
[UnsafeValueType, NativeCppClass]
internal unsafe partial struct CTempSelObj
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempSelObj 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 72 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct CTempSubFragment
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempSubFragment 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 60 )]
[NativeCppClass]
internal unsafe struct CameraParametersAux
{
	/// <summary> For internal use only </summary>
	private int data;
} // end struct CameraParametersAux 



/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 48 )]
[NativeCppClass]
internal unsafe struct OpaqueDataB
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct OpaqueDataB 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 48 )]
[NativeCppClass]
internal unsafe struct OpaqueDataA
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct OpaqueDataA 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 696 )]
[UnsafeValueType, NativeCppClass]
internal unsafe partial struct EuclideanWorkplane
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Explicit, Size = 4 )]
	[CLSCompliant(false),NativeCppClass]
	public struct FlagData
	{
		/// <summary> For internal use only </summary>
		[FieldOffset(0)]
		private int data;
	} // end struct FlagData
} // end struct EuclideanWorkplane


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 1592 )]
[NativeCppClass, UnsafeValueType]
public unsafe partial struct CGarbezo32Doc
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[CLSCompliant(false),NativeCppClass]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
	public struct CopyPrototypeVarsArgs
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct CopyPrototypeVarsArgs

	/// <summary> For internal use only </summary>
	[CLSCompliant(false),NativeCppClass]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 40 )]
	public struct NewPageArgs
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct NewPageArgs

} // end struct CGarbezo32Doc


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 3824 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct CTf3DView
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTf3DView


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
[NativeCppClass]
internal unsafe struct CTFTransformation
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTFTransformation


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 96 )]
[NativeCppClass]
internal unsafe struct CTempPointByWorkplanes
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempPointByWorkplanes


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 72 )]
[NativeCppClass]
internal unsafe struct CTempPointByPathes
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempPointByPathes


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 72 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct CTempFragmentBySolidFaces
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempFragmentBySolidFaces


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 400 )]
[UnsafeValueType, NativeCppClass]
internal unsafe partial struct CTFTransfObj
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTFTransfObj


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 528 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct CTFUDFOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTFUDFOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 536 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct CTFThreadOper
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 112 )]
	public struct ManipLabelParams
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ManipLabelParams


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 192 )]
	public struct ThreadFullParams
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ThreadFullParams


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 112 )]
	public struct ThreadFaceParams
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ThreadFaceParams


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 160 )]
	public struct ThreadFaceOffsetParams
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ThreadFaceOffsetParams


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 136 )]
	public struct ThreadFaceBoundsParams
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ThreadFaceBoundsParams


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 64 )]
	public struct ThreadSurfPreviewParams
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ThreadSurfPreviewParams


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	public struct ThreadProp
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ThreadProp
} // end struct CTFThreadOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
[NativeCppClass]
internal unsafe struct CTempSelObjInterface
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempSelObjInterface


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 136 )]
[NativeCppClass]
internal unsafe struct CTempSolids
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CTempSolids


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
[NativeCppClass]
internal unsafe struct ClashResultEditor
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ClashResultEditor


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 912 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct CloneOperation
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CloneOperation


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
[NativeCppClass]
internal unsafe struct ConductorData
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ConductorData 


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 496 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct Constraint3D
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct Constraint3D


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 32 )]
[NativeCppClass]
internal unsafe struct DirectionalLightPars
{
	/// <summary> For internal use only </summary>
	private int data;
} // end struct DirectionalLightPars 

/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 792 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct DocumentMaterial
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DocumentMaterial


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
[NativeCppClass]
internal unsafe struct DocumentProjectionRegenerateMode
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DocumentProjectionRegenerateMode


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
[NativeCppClass]
internal unsafe struct DrawStyleEx
{
	/// <summary> For internal use only </summary>
	private int data;
} // end struct DrawStyleEx 

/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 480 )]
[NativeCppClass]
internal unsafe struct DIM_STYLE_EXT
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DIM_STYLE_EXT


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 1192 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct DIMENSION
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DIMENSION


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 320 )]
[NativeCppClass]
internal unsafe struct DRAW
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DRAW


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 832 )]
[NativeCppClass]
internal unsafe struct DRAW_PATH
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DRAW_PATH


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 240 )]
[NativeCppClass]
internal unsafe struct ENI_Bool
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ENI_Bool


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 256 )]
[NativeCppClass]
internal unsafe struct ENI_Clone
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ENI_Clone


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 88 )]
[NativeCppClass]
internal unsafe struct ENI_Shell
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ENI_Shell


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 104 )]
[NativeCppClass]
internal unsafe struct ENI_Sewing
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ENI_Sewing


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 192 )]
[NativeCppClass]
internal unsafe struct ENI_Path
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ENI_Path


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 208 )]
[NativeCppClass]
internal unsafe struct ENI_Profile
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	public struct map_entity_ids
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct map_entity_ids


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	public struct map_entity_uf
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct map_entity_uf
} // end struct ENI_Profile


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 48 )]
[NativeCppClass]
internal unsafe struct ENI_Manager
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ENI_Manager


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 40 )]
[NativeCppClass]
internal unsafe struct ENI_Object
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ENI_Object


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 80 )]
[NativeCppClass]
internal unsafe struct EditInPlaceInfo
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct EditInPlaceInfo


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 40 )]
[NativeCppClass]
internal unsafe struct Enrichment
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct Enrichment


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
[NativeCppClass]
internal unsafe struct DirectionalLightParsVec
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DirectionalLightParsVec


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 528 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct ExtendSurfOper
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	public struct RecoveryProp
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct RecoveryProp


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	public struct ReverseNormalProp
	{
		/// <summary> For internal use only </summary>
		private long data;

		/// <summary> For internal use only </summary>
		[NativeCppClass, CLSCompliant(false)]
		[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
		public struct FaceMarkData
		{
			/// <summary> For internal use only </summary>
			private long data;
		} // end struct FaceMarkData

	} // end struct ReverseNormalProp

} // end struct ExtendSurfOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct ExclusionProperty
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
	public struct Exclusion
	{
		/// <summary> For internal use only </summary>
		private int data;
	} // end struct Exclusion

} // end struct ExclusionProperty


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 136 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct DetailBranch
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DetailBranch


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 560 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct CutOper
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	public struct WireProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct WireProperty

} // end struct CutOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
[NativeCppClass]
internal unsafe struct Detail
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	public struct DetMapKey
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct DetMapKey


	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	public struct DetMap
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct DetMap

} // end struct Detail


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
[NativeCppClass]
internal unsafe struct Com_TFAutomatManager
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct Com_TFAutomatManager


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct DirectionGeomProperty
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DirectionGeomProperty


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
[NativeCppClass]
internal unsafe struct DirectionProperty
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct DirectionProperty


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct Com_ModelTreeManager
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct Com_ModelTreeManager


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 1088 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct FRAGMENT
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 40 )]
	[NativeCppClass, CLSCompliant(false)]
	public struct NodeRef
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct NodeRef


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 56 )]
	[NativeCppClass, CLSCompliant(false)]
	public struct ImageRef
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ImageRef


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 48 )]
	[NativeCppClass, CLSCompliant(false)]
	public struct ConnectorRef
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ConnectorRef

} // end struct FRAGMENT


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 552 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct FaceChangeOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceChangeOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 536 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct FaceTransformOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceTransformOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct FaceTransformProp
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceTransformProp


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 528 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct FaceDeleteOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceDeleteOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 816 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct F2TaperOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct F2TaperOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 752 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct ExtrudOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct ExtrudOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct FaceDeleteProp
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceDeleteProp


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 528 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct FaceReplaceOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceReplaceOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct FaceReplaceProp
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceReplaceProp


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 584 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct FaceSeparateOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceSeparateOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
[NativeCppClass]
internal unsafe struct FaceSeparateProp
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FaceSeparateProp


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 544 )]
[NativeCppClass, UnsafeValueType]
internal unsafe partial struct FORMULA
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FORMULA


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 72 )]
[NativeCppClass]
internal unsafe struct FileLinkRef
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FileLinkRef


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 256 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct FileLink
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FileLink


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 680 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct FeaturesKit
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FeaturesKit


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 536 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct CUnbendOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CUnbendOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 208 )]
[NativeCppClass]
internal unsafe struct CUndoRedoManager
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CUndoRedoManager


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 248 )]
[NativeCppClass]
internal unsafe struct CView
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CView


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 520 )]
[UnsafeValueType, NativeCppClass]
internal unsafe struct CView3dInfo
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[NativeCppClass, CLSCompliant(false)]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	public struct DrawPage2D
	{
		/// <summary> For internal use only </summary>
		private int data;
	} // end struct DrawPage2D

} // end struct CView3dInfo


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 144 )]
[NativeCppClass]
internal unsafe struct FF3BlendData
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FF3BlendData


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 680 )]
[NativeCppClass]
internal unsafe struct FFBlendData
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FFBlendData


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 856 )]
[NativeCppClass]
internal unsafe struct FFBlendGen
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FFBlendGen

/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 1568 )]
[NativeCppClass, UnsafeValueType]
public unsafe partial struct FFBlendOper
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct FFBlendOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 632 )]
[NativeCppClass, UnsafeValueType]
internal unsafe struct F3BlendOper
{
	/// <summary> For internal use only </summary>
	private long data;

	/// <summary> For internal use only </summary>
	[CLSCompliant(false),NativeCppClass]
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	public struct FacesProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct FacesProperty


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	[CLSCompliant(false), NativeCppClass]
	public struct GeomEntitiesProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct GeomEntitiesProperty


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	[CLSCompliant(false),NativeCppClass]
	public struct TopolEntitiesProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct TopolEntitiesProperty


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 24 )]
	[CLSCompliant(false),NativeCppClass]
	public struct BoundingEntity
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct BoundingEntity


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	[CLSCompliant(false),NativeCppClass]
	public struct HelpPointProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct HelpPointProperty


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	[CLSCompliant(false),NativeCppClass]
	public struct PropagationProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct PropagationProperty


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 16 )]
	[CLSCompliant(false),NativeCppClass]
	public struct ReverseCapsProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct ReverseCapsProperty


	/// <summary> For internal use only </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 8 )]
	[CLSCompliant(false),NativeCppClass]
	public struct SpineProperty
	{
		/// <summary> For internal use only </summary>
		private long data;
	} // end struct SpineProperty

} // end struct F3BlendOper


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 352 )]
[NativeCppClass]
internal unsafe struct F3BlendGen
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct F3BlendGen


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 112 )]
[NativeCppClass, UnsafeValueType, CLSCompliant(false)]
public unsafe struct WinCreateParams
{
	/// <summary> For internal use only </summary>
	public long data;
} // end struct WinCreateParams


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 232 )]
[NativeCppClass]
internal unsafe struct CWnd
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CWnd


/// <summary> For internal use only </summary>
[StructLayout( LayoutKind.Sequential, Pack = 8, Size = 376 )]
[NativeCppClass]
internal unsafe struct CWinApp
{
	/// <summary> For internal use only </summary>
	private long data;
} // end struct CWinApp

#pragma warning restore CS0169 // The field is never used
#pragma warning restore IDE1006 // Naming Styles
