// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native classes, structs and enums of the kernel (global namespace) used by 3D nodes, workplanes, work surfaces, 3D paths and profiles.

internal enum ENUM_PROFILE
{
	PROFILE_CONTOURING_BY_SECTION,
	PROFILE_COPY_3D,
	PROFILE_OFFSET,
	PROFILE_PROJ,
	PROFILE_TEXT_PROJECTION,
	PROFILE_WIRE_GEOMETRY
}

internal enum EColorType
{
	IC_User
}

internal enum NodeType
{
	Coordinate,
	IntersectionNode3D,
	MassCenter,
	OnFaceOffsetPoint,
	OnWirePoint,
	RelationPoint,
	ThreePlanesPoint,
	Workplane
}

internal enum DrawState
{
	dsShow3DDiag
}

internal enum Interface
{
	Model3DGeometry
}

internal enum G3DFigureTypes
{
	G3DF_First
}

internal struct Profile2Dto3D
{
	internal enum ProfileType
	{
		Area,
		ConeDevelopment,
		Convolution,
		Copy,
		CylinderDevelopment,
		Face,
		LineSurfaceDevelopment,
		Loop,
		Offset,
		Projection,
		Sketch,
		SurfaceSetDevelopment,
		Text,
		WireGeometry
	}

	internal enum TProfileFlags
	{
		proArcsToSplines
	}
}

internal struct SpecOrtCoordSystems
{
	internal enum TypeofSpecialOrthogonalCoordinateSystems
	{
		Sphere,
		Cylinder,
		Top
	}

	internal enum TypeofCorresponding
	{
		U_X,
		V_X
	}

	internal enum TypeofWarpingforCone
	{
		Angular,
		Linear
	}
}

internal struct TFPath3dPipe
{
	internal enum Value
	{
		SegmentRadius,
		SegmentDegree,
		SegmentEquidistant,
		PointPosition,
		PointRadius,
		PointTangent,
		PointTangentLeft,
		PointTangentRight,
		PointOnSurface,
		PointOnPath
	}

	internal struct TFGeomFixChainManager
	{
	}

	internal struct TFPointGeomFixChain
	{
	}
}

internal struct WeldOper
{
}

internal struct ProfileConvertToSpline
{
}

internal partial struct EuclideanWorkplane
{
	internal bool GetState(DrawState state)
	{
		return false;
	}

	internal void SetState(DrawState state)
	{
	}

	internal void ClearState(DrawState state)
	{
	}
}

internal struct STATUS
{
}

internal struct Point2Dto3D
{
}

internal struct Workplane
{
}

internal struct CTFSectionLine
{
}

internal struct SecTypes
{
	internal enum TSectionType
	{
		NODE,
		PATH_2D,
		PLANE,
		SECT_2D,
		ST_CONTOUR_PATH,
		ST_PATH,
		ST_PLANE,
		VIEW
	}
}

internal unsafe struct Section
{
	internal void SetType(SecTypes.TSectionType type, bool commit)
	{
	}

	internal void SetWorkplaneNumber(int number)
	{
	}

	internal Workplane* GetWorkplane()
	{
		return null;
	}

	internal void SetWorkplane(Workplane* workplane)
	{
	}

	internal CViewData* GetView()
	{
		return null;
	}

	internal void SetView(CViewData* view)
	{
	}

	internal CTFSectionLine* GetSectionLineRef()
	{
		return null;
	}

	internal void SetSectionLine(CTFSectionLine* line, Workplane* workplane)
	{
	}

	internal void SetSectionLine(CTFSectionLine* line, CViewData* view)
	{
	}

	internal void* GetPath2DRef()
	{
		return null;
	}

	internal double GetOriginPoint(int index)
	{
		return 0;
	}

	internal void SetOriginPoint(int index, double value)
	{
	}

	internal double GetNormal(int index)
	{
		return 0;
	}

	internal void SetNormal(int index, double value)
	{
	}

	internal int PointsGetLength()
	{
		return 0;
	}

	internal SelScnObj* PointsGet(int index)
	{
		return null;
	}

	internal void PointsSet(int index, SelScnObj* point)
	{
	}

	internal void PointsInsert(int index, SelScnObj* point)
	{
	}

	internal void PointsAdd(SelScnObj* point)
	{
	}

	internal void PointsDelete(int index)
	{
	}

	internal void PointsDeleteAll()
	{
	}

	internal int GetNodesLength()
	{
		return 0;
	}

	internal KNOT* GetNode(int index)
	{
		return null;
	}

	internal void SetNode(int index, KNOT* node)
	{
	}

	internal void InsertNode(int index, KNOT* node)
	{
	}

	internal void AddNode(KNOT* node)
	{
	}

	internal void DeleteNode(int index)
	{
	}

	internal void DeleteAllNodes()
	{
	}
}

namespace tf3d
{
	internal static unsafe class Section_1
	{
		internal static SecTypes.TSectionType sectypeGet(Section* section)
		{
			return default;
		}

		internal static void* h3dlineGet(Section* section)
		{
			return null;
		}

		internal static bool isUseColor(Section* section, uint color)
		{
			return false;
		}

		internal static void setUseColor(Section* section, EColorType color)
		{
		}

		internal static void resetUseColor(Section* section, EColorType color)
		{
		}

		internal static int getOrientationSection(Section* section)
		{
			return 0;
		}

		internal static void setOrientationSection(Section* section, int orientation)
		{
		}

		internal static bool getFlagShow3D(Section* section)
		{
			return false;
		}

		internal static void setFlagShow3D(Section* section, bool show)
		{
		}

		internal static int getObjectIDFromPageTemplate_3D(STATUS* page)
		{
			return 0;
		}

		internal static void setPageNumberSection(Section* section, int number)
		{
		}
	}
}
