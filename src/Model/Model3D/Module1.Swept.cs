/*
 * Sets and reads the independent and dependent variables of a sweep's twist law and scale law at
 * an index. Setters send the plain numeric value together with the index returned by
 * aux_Get_Index_Of_Parameter. Getters wrap the native parameter with GetRealParameter, using a
 * handle obtained through lhq from the operation.
 */
using System;

internal unsafe partial class Module1
{
	internal static void SweepOper_AssignIndependentVariableInTwistLaw(SweepOper* oper, int index, SelroLia.Model.Parameter x)
	{
		// Both x.Value and the parameter's index go to native, so a parameter-linked value keeps
		// its link rather than only its number.
		SweepOper_SetTwistLawIndependent(oper, index, x.Value, SelroLia.Model.Model3D.AuxGetParam.aux_Get_Index_Of_Parameter(x));
	}

	internal static void SweepOper_AssignDependentVariableInTwistLaw(SweepOper* oper, int index, SelroLia.Model.Parameter y)
	{
		SweepOper_SetTwistLawDependent(oper, index, y.Value, SelroLia.Model.Model3D.AuxGetParam.aux_Get_Index_Of_Parameter(y));
	}

	internal static SelroLia.Model.Parameter SweepOper_GetIndependentVariableFromTwistLaw(SweepOper* oper, int index)
	{
		// The getters mirror the setters, one per law and side, and differ only in the native
		// call.
		return GetRealParameter(new IntPtr(lhq((CTFObject*)oper)), SweepOper_GetTwistLawIndependent(oper, index));
	}

	internal static SelroLia.Model.Parameter SweepOper_GetDependentVariableFromTwistLaw(SweepOper* oper, int index)
	{
		return GetRealParameter(new IntPtr(lhq((CTFObject*)oper)), SweepOper_GetTwistLawDependent(oper, index));
	}

	internal static void SweepOper_AssignIndependentVariableInScaleLaw(SweepOper* oper, int index, SelroLia.Model.Parameter x)
	{
		// Same pattern as the twist-law setters, applied to the scale law.
		SweepOper_SetScaleLawIndependent(oper, index, x.Value, SelroLia.Model.Model3D.AuxGetParam.aux_Get_Index_Of_Parameter(x));
	}

	internal static void SweepOper_AssignDependentVariableInScaleLaw(SweepOper* oper, int index, SelroLia.Model.Parameter y)
	{
		SweepOper_SetScaleLawDependent(oper, index, y.Value, SelroLia.Model.Model3D.AuxGetParam.aux_Get_Index_Of_Parameter(y));
	}

	internal static SelroLia.Model.Parameter SweepOper_GetIndependentVariableFromScaleLaw(SweepOper* oper, int index)
	{
		return GetRealParameter(new IntPtr(lhq((CTFObject*)oper)), SweepOper_GetScaleLawIndependent(oper, index));
	}

	internal static SelroLia.Model.Parameter SweepOper_GetDependentVariableFromScaleLaw(SweepOper* oper, int index)
	{
		return GetRealParameter(new IntPtr(lhq((CTFObject*)oper)), SweepOper_GetScaleLawDependent(oper, index));
	}
}
