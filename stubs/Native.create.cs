// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs and helpers of the body-creating operations (extrusions, sweeps, loft, spiral, spring, pipes, primitives, sew).

internal enum EKeep
{
	KeepInitialSplitting
}

internal struct OpaqueRecordU
{
}

internal struct OpaqueRecordV
{
}

internal struct SingleProfOper
{
}

internal enum ObjectsStatus
{
	NotCreateSolid,
	InnerSection,
	IsClosedRound
}

public unsafe struct PipeOper
{
	internal enum GeomFixType
	{
		eoBegin,
		eoEnd
	}

	internal enum ConnectionType
	{
		cBegin,
		cMid,
		cEnd
	}

	internal void SetProfileCurve(CTFObject* obj, EGeometricType type, EGeometricMethod method)
	{
	}

	internal CTFObject* GetProfileCurve()
	{
		return null;
	}

	internal bool IsFragment(ConnectionType type)
	{
		return false;
	}

	internal bool IsRevers()
	{
		return false;
	}

	internal FragOper* GetSatelliteFragment(int index)
	{
		return null;
	}

	internal Point2Dto3D* GetSatelliteNode(int index)
	{
		return null;
	}

	internal LCSystem2Dto3D* GetSatelliteLCS(int index)
	{
		return null;
	}

	internal void FixSatelliteLCS(LCSystem2Dto3D* lcs, Point2Dto3D* node, bool begin)
	{
	}

	internal void SetSatelliteFragment(int index, char* fileName)
	{
	}

	internal bool pipeSectionOperFunc(Operation3DBase* oper)
	{
		return false;
	}

	internal bool pipeSectionOperFuncByIndex(uint index)
	{
		return false;
	}

	internal bool pipeSectionOperFuncByObj(Operation3DBase* oper)
	{
		return false;
	}

	internal void pipeOperClearAll()
	{
	}

	internal uint Count()
	{
		return 0;
	}

	internal int GetPipeStatus(OPER_STATUS status)
	{
		return 0;
	}

	internal void SetPipeStatus(OPER_STATUS status, bool commit)
	{
	}

	internal void ResetPipeStatus(OPER_STATUS status, bool commit)
	{
	}

	internal void AddFixingOffset(GeomFixType type, double value, short variableIndex)
	{
	}

	internal void RemoveFixingOffset(GeomFixType type)
	{
	}

	internal double GetFixingValue(GeomFixType type)
	{
		return 0.0;
	}

	internal void SetFixingObject(GeomFixType type, SelScnObj* obj, EGeometricMethod method)
	{
	}
}

internal struct RotateOper
{
}

internal struct SewingOper
{
}

internal struct SpringOper
{
}

internal struct SpiralOper
{
	internal bool spt(OPER_STATUS status)
	{
		return false;
	}

	internal void spr(OPER_STATUS status)
	{
	}

	internal void sps(OPER_STATUS status)
	{
	}
}

public unsafe struct PrimitiveOper
{
	public enum Type
	{
		Block,
		Cylinder,
		Cone,
		Sphere,
		Torus,
		Prisma,
		Piramida,
		BoundingBody
	}

	internal Type nrq()
	{
		return default(Type);
	}

	internal CGarbezo32Doc* getDocument()
	{
		return null;
	}
}

internal struct SweepOper
{
	internal int GetContourCount()
	{
		return 0;
	}

	internal int GetGuideCount()
	{
		return 0;
	}

	internal int GetMatchCount()
	{
		return 0;
	}

	internal enum Type
	{
		_0,
		_1,
		_2,
		_3,
		_4,
		Single = _0,
		Tool = _2,
		Multi = _4
	}

	internal bool IsSimplifySurface()
	{
		return false;
	}

	internal void SetSimplifySurface(bool simplify, bool regenerate)
	{
	}
}

internal static unsafe class Simple3dApi
{
	internal static bool ObjIsBottomStatus_1(CTFObject* obj, ParentType type, uint status)
	{
		return false;
	}

	internal static void ObjSetBottomStatus_1(CTFObject* obj, ParentType type, uint status)
	{
	}

	internal static void ObjUnsetBottomStatus_1(CTFObject* obj, ParentType type, uint status)
	{
	}

	internal static bool OperIsStatus(Operation3DBase* oper, OPER_STATUS status)
	{
		return false;
	}

	internal static void OperSetStatus(Operation3DBase* oper, OPER_STATUS status)
	{
	}

	internal static void OperUnsetStatus(Operation3DBase* oper, OPER_STATUS status)
	{
	}

	internal static void OperTypeSet(SweepOper* oper, SweepOper.Type type, bool commit)
	{
	}
}

unsafe partial struct ExtrudOper
{
	internal bool GetStatus(OPER_STATUS status)
	{
		return false;
	}

	internal void SetStatus(OPER_STATUS status)
	{
	}

	internal void ResetStatus(OPER_STATUS status)
	{
	}

	internal void StatusOff(OPER_STATUS status)
	{
	}

	internal bool HaveParent(ParentType type, int kind)
	{
		return false;
	}

	internal void AddParent(ParentType type, int kind)
	{
	}

	internal void ClearParent(ParentType type, int kind)
	{
	}

	internal bool GetParentFlag(ParentType type, int flag)
	{
		return false;
	}

	internal void SetParentFlag(ParentType type, int flag)
	{
	}

	internal void ResetParentFlag(ParentType type, int flag)
	{
	}

	internal RealParameter* ForwardLengthParameter()
	{
		return (RealParameter*)Module1.@new((ulong)sizeof(RealParameter));
	}

	internal RealParameter* BackwardLengthParameter()
	{
		return (RealParameter*)Module1.@new((ulong)sizeof(RealParameter));
	}

	internal RealParameter* ForwardTaperAngleParameter()
	{
		return (RealParameter*)Module1.@new((ulong)sizeof(RealParameter));
	}

	internal RealParameter* BackwardTaperAngleParameter()
	{
		return (RealParameter*)Module1.@new((ulong)sizeof(RealParameter));
	}

	internal OpaqueRecordV* GetBound1Offset()
	{
		return (OpaqueRecordV*)Module1.@new((ulong)sizeof(OpaqueRecordV));
	}

	internal OpaqueRecordU* GetBound2Offset()
	{
		return (OpaqueRecordU*)Module1.@new((ulong)sizeof(OpaqueRecordU));
	}
}

unsafe partial struct FORMULA
{
	internal int GetId()
	{
		return 0;
	}

	internal int GetVariableId()
	{
		return 0;
	}
}

namespace SelroLiaAPI
{
	internal struct Loft
	{
		internal int GetSectionCount()
		{
			return 0;
		}

		internal int GetGuideCount()
		{
			return 0;
		}

		internal int GetMatchCount()
		{
			return 0;
		}
	}
}

namespace SelroLia.DOOPS
{
	internal enum SpiralOperProps
	{
		SpiralOperPropFirstPoint,
		SpiralOperPropSecondPoint,
		SpiralOperPropStartPoint,
		SpiralOperPropContourSketch,
		SpiralOperPropContourPoint1,
		SpiralOperPropContourPoint2,
		SpiralOperPropCoils,
		SpiralOperPropStep,
		SpiralOperPropAngle,
		SpiralOperPropStartRadius,
		SpiralOperPropEndRadius,
		SpiralOperPropStartSmooth,
		SpiralOperPropStartSmoothDegree,
		SpiralOperPropEndSmooth,
		SpiralOperPropEndSmoothDegree
	}
}
