// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native C++ classes and structs of the kernel in the global namespace.

internal struct AssemblyNodeAutoPtr
{
}

internal struct BodyData
{
}

internal struct CDragger
{
	internal struct sActivateInfo
	{
	}
}

internal struct CEditFragment
{
}

internal struct CExternalLabel
{
}

internal struct CPoint
{
}

internal struct CRect
{
}

internal struct CTF3dActiveLabel
{
}

internal struct CTFDataOnTopol
{
}

internal struct CTFHole3DEditContext
{
}

internal unsafe struct CTFObject
{
	internal static CGarbezo32Doc* get_document(CTFObject* obj)
	{
		return null;
	}

	internal CGarbezo32Doc* get_Document()
	{
		return null;
	}
}

internal struct CTFRenderArea2
{
}

internal enum DataOnTopolType
{
}

internal struct DraggerHandle
{
}

internal struct ErrorMessageHandle
{
}

internal enum FacetParamType
{
}

internal struct FacetParams
{
}

internal struct Label2Handle
{
}

internal struct LabelHandle
{
}

internal struct LanguageSupport
{
}

internal struct OpaqueRecordAas
{
}

internal struct OpaqueRecordAbu
{
}

internal struct OpaqueRecordAbz
{
}

internal unsafe struct PK_INTERVAL_s
{
	internal fixed double value[2];
}

internal struct PK_PARAM_sf_s
{
}

internal struct PK_check_fault_s
{
}

internal struct ParameterWithVariable
{
	internal void SetVariableId(int id)
	{
	}
}

internal unsafe struct Path2Dto3D
{
	internal enum PathType
	{
		ByComponents,
		By3DElements,
		BySpline,
		ByPolygonalApproximation,
		ByPolyline,
		By2DProjections,
		ByProjection,
		ByBodiesIntersection,
		ByModelOutline,
		ByArea,
		ByEdges,
		CopyPath,
		By2DPath,
		TYPE_OFFSET,
		TYPE_OFFSET3D_C,
		TYPE_OFFSET_NUMERIC,
		TYPE_INTERSECTION,
		TYPE_INTERSECTION_SOLID,
		TYPE_PARAM,
		TYPE_SPINE2D
	}

	internal bool generalTopology;

	internal void Init(PathType type)
	{
	}

	internal bool CreateReference(bool create)
	{
		return false;
	}

	internal tf3d.path.PathPartsReference* GetPathParts(bool create)
	{
		return (tf3d.path.PathPartsReference*)Module1.@new((ulong)sizeof(tf3d.path.PathPartsReference));
	}

	internal bool GetReverse()
	{
		return false;
	}

	internal void SetReverse(bool reverse)
	{
	}

	internal ProfileConvertToSpline* GetConvertGet()
	{
		return (ProfileConvertToSpline*)Module1.@new((ulong)sizeof(ProfileConvertToSpline));
	}

	internal ProfileConvertToSpline* GetConvertSet()
	{
		return (ProfileConvertToSpline*)Module1.@new((ulong)sizeof(ProfileConvertToSpline));
	}
}

internal struct RealParameter
{
	internal void SetValue(double value)
	{
	}

	internal void SetVariable(int id)
	{
	}
}

internal struct RgkExchangeBody
{
}

internal struct RgkExchangeBodyStructs
{
	internal struct Params
	{
	}
}

internal struct RgkExchangeGeometry
{
}

internal struct RgkExchangeGeometryStructs
{
	internal struct Params
	{
	}
}

internal struct SoFieldData
{
}

internal struct TFObjectID
{
}

internal struct TFObjectIDVector
{
}

internal struct VariantTopologyId
{
}

internal struct aav
{
}

internal struct abp
{
}

internal struct act
{
}

internal struct acx
{
}

internal struct rf
{
}

internal struct vector_point
{
}

internal struct CTF3DExternalEntity
{
}
