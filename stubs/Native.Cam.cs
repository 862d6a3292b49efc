// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs of the CAM kernel (SelroLia.Cam).
using System;

namespace SelroLia.Cam
{
	internal struct CamData
	{
	}

	internal struct BaseValue
	{
	}

	internal struct VariableValue
	{
	}

	internal struct BoolValue
	{
	}

	internal struct IntValue
	{
	}

	internal struct DoubleValue
	{
	}

	internal unsafe struct StringValue
	{
		internal string get_Value()
		{
			return null;
		}
	}

	internal struct AggregateValue
	{
	}

	internal struct CollectionValue
	{
	}

	internal struct ModelRefValue
	{
	}

	internal struct Stage
	{
		internal StageType get_Type()
		{
			return default(StageType);
		}
	}

	internal enum StageType
	{
		Move = 1,
		MoveFrom3D,
		Helix,
		Mode,
		SpindleSpeed,
		Section,
		SectionBegin,
		SectionEnd,
		ToolAxis
	}

	internal struct MoveFrom3DStage
	{
	}

	internal unsafe struct HelixStage
	{
		internal int CyclesCount;

		internal double GetRadiusAs(tftypes.Unit* unit)
		{
			return 0.0;
		}

		internal void SetRadiusAs(double radius, tftypes.Unit* unit)
		{
		}
	}

	internal struct SectionStage
	{
	}

	internal struct SectionBeginStage
	{
		internal StageSectionType SectionType;
	}

	internal struct SectionEndStage
	{
	}

	internal unsafe struct SpindleSpeedStage
	{
		internal double GetSpindleSpeedAs(tftypes.Unit* unit)
		{
			return 0.0;
		}

		internal void SetSpindleSpeedAs(double speed, tftypes.Unit* unit)
		{
		}

		internal SpindleDirection GetSpindleDirection()
		{
			return default(SpindleDirection);
		}

		internal void SetSpindleDirection(SpindleDirection direction)
		{
		}
	}

	internal struct ToolAxisStage
	{
	}

	internal enum StageSectionType
	{
		Line,
		GLine,
		InclinedPlane,
		InclinedPlaneWithApproach,
		CircularFeedToDepth,
		DepthParametrizedByRadius,
		DepthParametrizedByMaterial,
		SegmentSeparatingNodes
	}

	internal enum SpindleDirection
	{
		Clockwise,
		CounterClockwise
	}

	internal enum SafetyZoneType
	{
		szByPoint,
		szByPlane
	}

	internal enum MCSType
	{
	}

	internal struct MCS
	{
		internal MCSType get_LCS_type()
		{
			return default(MCSType);
		}

		internal void set_LCS_type(MCSType type)
		{
		}
	}

	public unsafe struct MachiningGroup
	{
		internal MachiningProject* get_project()
		{
			return null;
		}

		internal MachiningGroup* get_parent_group()
		{
			return null;
		}
	}

	public struct MachiningProject
	{
	}

	public struct SharedGeometrySet
	{
	}

	internal unsafe struct MovementZone
	{
		internal CTFObject* get_start_point()
		{
			return null;
		}

		internal CTFObject* get_end_point()
		{
			return null;
		}
	}

	internal struct SafetyZone
	{
		internal SafetyZoneType get_zone_type()
		{
			return default(SafetyZoneType);
		}

		internal void set_zone_type(SafetyZoneType type)
		{
		}
	}

	internal unsafe struct Tool
	{
		internal Parameters* get_Parameters()
		{
			return null;
		}
	}

	internal unsafe struct ToolPath
	{
		internal Machining* get_machining()
		{
			return null;
		}

		internal global::ExitCode* get_stages()
		{
			return null;
		}
	}

	internal struct Fixture
	{
	}

	internal struct Part
	{
		internal GenericObjects objs;
	}

	internal struct Stock
	{
		internal GenericObjects objs;
	}

	internal unsafe struct GenericObjects
	{
		internal void* container;
	}

	internal struct Machining
	{
	}

	internal struct nt
	{
	}

	internal struct IGeometrySetOwner
	{
		internal enum SourceType
		{
			Primary,
			Secondary
		}
	}

	internal struct GenericObjectInfo
	{
	}

	internal unsafe struct GenericObjectContainer
	{
		internal int size()
		{
			return 0;
		}

		internal GenericObjectInfo* at(int index)
		{
			return null;
		}

		internal void insert(int index, GenericObjectInfo* info)
		{
		}

		internal void erase(int index)
		{
		}

		internal void clear()
		{
		}
	}

	internal struct GenericObjectKey
	{
	}

	internal static unsafe class GenericObjectKey2
	{
		internal static bool IsGeometric(GenericObjectKey* key)
		{
			return false;
		}

		internal static bool IsBodyRep(GenericObjectKey* key)
		{
			return false;
		}

		internal static bool IsValid(GenericObjectKey* key)
		{
			return false;
		}

		internal static bool IsNull(GenericObjectKey* key)
		{
			return false;
		}

		internal static CTFObject* getObject(GenericObjectKey* key)
		{
			return null;
		}

		internal static void* getMethod(GenericObjectKey* key)
		{
			return null;
		}
	}

	internal static unsafe class GenericObjectInfo2
	{
		internal static bool op_Equality(GenericObjectInfo* info, GenericObjectInfo* other)
		{
			return false;
		}
	}

	internal struct ILog
	{
		internal void Out(int level, string text)
		{
		}
	}

	internal struct IProgress
	{
		internal void SetTitle(string title)
		{
		}

		internal void SetAction(string action)
		{
		}

		internal void SetValue(double percent)
		{
		}
	}

	internal unsafe struct Parameters
	{
		internal bool TrySetValue(Guid parameterUid, BaseValue* value)
		{
			return false;
		}
	}

	internal static unsafe class Parameters2
	{
		internal static ParametersType* get_ParametersType(Parameters* parameters)
		{
			return null;
		}
	}

	internal struct ParametersType
	{
	}

	internal static unsafe class ParametersType2
	{
		internal static string get_Name(ParametersType* type)
		{
			return null;
		}

		internal static Guid get_Uid(ParametersType* type)
		{
			return default(Guid);
		}

		internal static uint get_Version(ParametersType* type)
		{
			return 0;
		}
	}

	internal struct ParameterDescriptor
	{
	}

	internal struct PostProcessorContext
	{
	}

	internal static unsafe class PostProcessorContext2
	{
		internal static bool get_IsCanceled(PostProcessorContext* context)
		{
			return false;
		}

		internal static void* get_Document(PostProcessorContext* context)
		{
			return null;
		}

		internal static ILog* get_Log(PostProcessorContext* context)
		{
			return (ILog*)SelroLia.Model.Internal.Memory.New((uint)sizeof(ILog));
		}

		internal static IProgress* get_Progress(PostProcessorContext* context)
		{
			return (IProgress*)SelroLia.Model.Internal.Memory.New((uint)sizeof(IProgress));
		}

		internal static MachiningProject* get_Project(PostProcessorContext* context)
		{
			return null;
		}

		internal static MachiningGroup* get_MachiningGroup(PostProcessorContext* context)
		{
			return null;
		}

		internal static Machining* get_Machining(PostProcessorContext* context)
		{
			return null;
		}

		internal static ToolPath* get_ToolPath(PostProcessorContext* context)
		{
			return null;
		}

		internal static Tool* get_Tool(PostProcessorContext* context)
		{
			return null;
		}

		internal static void ResetToFirst(PostProcessorContext* context)
		{
		}

		internal static bool MoveNext(PostProcessorContext* context)
		{
			return false;
		}

		internal static bool HasNext(PostProcessorContext* context)
		{
			return false;
		}
	}
}

internal unsafe struct ExitCode
{
	internal bool MoveNext()
	{
		return false;
	}

	internal void Reset()
	{
	}

	internal SelroLia.Cam.Stage* get_Current()
	{
		return null;
	}
}
