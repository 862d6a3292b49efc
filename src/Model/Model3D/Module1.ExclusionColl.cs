/*
 * Reads the row, column or third-direction exclusion entry of an array operation at an index and
 * wraps it as a Parameter. GetRealParameter receives a handle obtained through lhq from the
 * operation pointer.
 */
using System;

internal unsafe partial class Module1
{
	internal static SelroLia.Model.Parameter Arr3D_Base_GetExclusionRow(Arr3D_Base* oper, int index)
	{
		return GetRealParameter(new IntPtr(lhq((CTFObject*)oper)), Arr3D_Base_GetExclusionRowParameter(oper, index));
	}

	internal static SelroLia.Model.Parameter Arr3D_Base_GetExclusionColumn(Arr3D_Base* oper, int index)
	{
		return GetRealParameter(new IntPtr(lhq((CTFObject*)oper)), Arr3D_Base_GetExclusionColumnParameter(oper, index));
	}

	internal static SelroLia.Model.Parameter Arr3D_Base_GetExclusionThird(Arr3D_Base* oper, int index)
	{
		return GetRealParameter(new IntPtr(lhq((CTFObject*)oper)), Arr3D_Base_GetExclusionThirdParameter(oper, index));
	}
}
