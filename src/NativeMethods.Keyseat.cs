/*
 * Reads and writes one real parameter of a keyseat at a given index, converting between the native
 * value and a managed Parameter.
 */
using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;

namespace SelroLia
{
	internal static unsafe partial class NativeMethods
	{
		internal static Parameter GetKeyseatRealParameter(Keyseat* keyseat, int index, Keyseat.Property.RealParameterType type)
		{
			// The Parameter's owner handle comes from lhq applied to the keyseat.
			return Module1.GetRealParameter(new IntPtr(Module1.lhq((CTFObject*)keyseat)), keyseat->GetRealParameter(index, type));
		}

		internal static void SetKeyseatRealParameter(Keyseat* keyseat, int index, Keyseat.Property.RealParameterType type, Parameter value, void* units, bool regenerate)
		{
			// Sends the numeric value together with the variable index from
			// aux_Get_Index_Of_Parameter; units and regenerate are passed through unchanged.
			keyseat->SetRealParameter(index, type, value.Value, AuxGetParam.aux_Get_Index_Of_Parameter(value), units, regenerate);
		}
	}
}
