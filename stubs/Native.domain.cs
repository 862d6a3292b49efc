// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native types and helpers of sheet metal, beams and joints, pictures, mates, scenarios, external and imported operations and the variables window.
using System;
using System.Runtime.InteropServices;

internal enum EConstraintType : byte
{
}

internal enum GRTypes
{
	ExternalOperation
}

internal enum ImportedOperations
{
	ConvexHull,
	WrapShell
}

internal struct CTF3DExternalObject
{
}

internal unsafe struct CPicture
{
	internal EuclideanWorkplane* GetWorkplane()
	{
		return null;
	}

	internal void SetWorkplane(EuclideanWorkplane* workplane)
	{
	}

	internal char* GetSourceLCSName()
	{
		return null;
	}

	internal LCSystem2Dto3D* GetTargetLCS()
	{
		return null;
	}
}

internal unsafe struct SheetFeature
{
	internal Profile2Dto3D* GetContour()
	{
		return null;
	}

	internal void SetContour(Profile2Dto3D* contour)
	{
	}

	internal void SetNeedUpdate(int update)
	{
	}
}

internal struct SheetPartOper
{
}

internal unsafe struct SplinedDetail
{
	internal tfaux.RealParameter* GetRealParameter(Property.RealParameterType type)
	{
		return null;
	}

	internal void SetRealParameter(Property.RealParameterType type, double value, int varIndex, tftypes.Unit* unit, bool update)
	{
	}

	internal struct Property
	{
		internal enum RealParameterType
		{
			PROP_OFFSET,
			PROP_ANGLE
		}
	}
}

internal struct VariablesWndProxy
{
}

internal static unsafe class Runtime
{
	internal static bool IsNull(void* pointer)
	{
		return pointer == null;
	}
}

internal static unsafe class TDLL_CS
{
	internal static CTFScenario.PlaybackType GetPlaybackType(CTFScenario* scenario)
	{
		return default(CTFScenario.PlaybackType);
	}

	internal static void SetPlaybackType(CTFScenario* scenario, CTFScenario.PlaybackType type)
	{
	}

	internal static float GetPlaybackRate(CTFScenario* scenario)
	{
		return 0;
	}

	internal static void SetPlaybackRate(CTFScenario* scenario, float rate)
	{
	}

	internal static bool GetIsActiveScenario(CTFScenario* scenario)
	{
		return false;
	}

	internal static void SetIsActiveScenario(CTFScenario* scenario, bool active)
	{
	}

	internal static EConstraintType Constraint3D_GetType(Constraint3D* constraint)
	{
		return default(EConstraintType);
	}

	internal static void Constraint3D_SetType(Constraint3D* constraint, EConstraintType type, bool update)
	{
	}

	internal static bool Constraint3D_GetReversedDirection(Constraint3D* constraint)
	{
		return false;
	}

	internal static void Constraint3D_SetReversedDirection(Constraint3D* constraint, bool reversed, bool update)
	{
	}

	internal static bool Constraint3D_GetReversedNormal(Constraint3D* constraint)
	{
		return false;
	}

	internal static void Constraint3D_SetReversedNormal(Constraint3D* constraint, bool reversed, bool update)
	{
	}
}

public unsafe partial struct CGarbezo32Doc
{
	internal tftypes.Unit* GetUnit()
	{
		return null;
	}

	internal tftypes.Unit* getAngle()
	{
		return null;
	}
}

internal unsafe partial struct CTempSubFragmentBase
{
	internal TFObjectIDVector* ObjectIdInParentAssembly;
}

internal unsafe partial struct CTempSelObj
{
	internal void* GetObjPtr()
	{
		byte* block = (byte*)Marshal.AllocHGlobal(sizeof(CTempSubFragmentBase));
		for (int i = 0; i < sizeof(CTempSubFragmentBase); i++)
			block[i] = 0;
		return block;
	}
}

namespace TFReference
{
	internal struct StageProperty
	{
	}

	internal struct ScenarioObjects
	{
	}
}

namespace tf3d
{
	internal struct AssemblyComponent
	{
	}
}

namespace tf3d.metalware
{
	internal struct ExternalJoint
	{
	}

	internal struct RefreshContext
	{
	}
}
