/*
 * Passes measured data to a native measure control, and returns false for null data.
 */
using System;

namespace SelroLia.Model.Measure
{
	internal static class Data3D
	{
		public static unsafe bool Add(UIntPtr ctrl, Data data)
		{
			if (data == null)
				return false;

			return Module1.MeasureControlAddData3D(ctrl.ToPointer(), data);
		}
	}
}
