/*
 * Reads and writes a splined detail's real parameters, converting between the native stored value
 * and a managed Parameter.
 */
using System;

internal static unsafe class SplinedDetailProperties
{
	internal static SelroLia.Model.Parameter DocBuFCT_GetParameterProperty(SplinedDetail* detail, SplinedDetail.Property.RealParameterType type)
	{
		// The Parameter's owner handle comes from lhq applied to the detail.
		return Module1.GetRealParameter(new IntPtr(Module1.lhq((CTFObject*)detail)), detail->GetRealParameter(type));
	}

	internal static void DocBuFCT_SetParameterProperty(SplinedDetail* detail, SplinedDetail.Property.RealParameterType type, SelroLia.Model.Parameter value, tftypes.Unit* unit, bool update)
	{
		// Sends the numeric value together with the variable index from
		// aux_Get_Index_Of_Parameter; unit and update are passed through unchanged.
		detail->SetRealParameter(type, value.Value, SelroLia.Model.Model3D.AuxGetParam.aux_Get_Index_Of_Parameter(value), unit, update);
	}
}
