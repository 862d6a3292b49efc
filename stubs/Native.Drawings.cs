// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native C++ classes and enums of the drawing projections and 3D dimensions (global namespace).

internal unsafe partial struct CViewData
{
	internal CViewData* GetProjection()
	{
		return null;
	}

	internal void SetBindView(CViewData* view, bool bind)
	{
	}

	internal void SetWorkplane(EuclideanWorkplane* workplane)
	{
	}

	internal void SetPage(STATUS* page, bool dontUseSourcePage)
	{
	}

	internal bool Explode()
	{
		return false;
	}

	internal void DeleteAllSections()
	{
	}

	internal void DeleteAllObjects()
	{
	}

	internal void DeleteAllOperations()
	{
	}

	internal int GetLayersCount()
	{
		return 0;
	}

	internal CTFObject* GetLayer(int index)
	{
		return null;
	}
}

public unsafe partial struct CGarbezo32Doc
{
	internal int GetActualWorkplaneNumber()
	{
		return 0;
	}
}

internal enum ProjectionLineType
{
	BaseVisible,
}

internal enum DimFlag
{
	DIMF_EXTERN_AXISMODE,
}

internal enum ProjectionElements
{
	Section,
}
