/*
 * Passes data to native code through a pointer to a temporary GCHandle, which is freed as soon as
 * MeasureControlAddData returns.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Measure;

internal unsafe partial class Module1
{
	internal static bool MeasureControlAddData3D(void* ctrl, Data data)
	{
		IntPtr root = GCHandle.ToIntPtr(GCHandle.Alloc(data));
		bool result = MeasureControlAddData(ctrl, &root);
		GCHandle.FromIntPtr(root).Free();
		return result;
	}
}
