/*
 * Each accessor reads one native parameter of a blend attribute and wraps it as a managed
 * Parameter through GetRealParameter. Every call passes IntPtr.Zero as GetRealParameter's first
 * argument. Getters with an index pass it straight to the native call, with no range check in this
 * code.
 */
using System;

internal unsafe partial class Module1
{
	internal static SelroLia.Model.Parameter BlendAttrib_GetRadius(BlendAttrib* attrib)
	{
		// IntPtr.Zero stands in the first argument here, whereas the array and sweep wrappers pass
		// a handle obtained through lhq.
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetRadiusParameter(attrib));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetSetbackStart(BlendAttrib* attrib)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetSetbackStartParameter(attrib));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetSetbackEnd(BlendAttrib* attrib)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetSetbackEndParameter(attrib));
	}

	/// <summary>
	/// Position, Radius1, Radius2 and Rho are the indexed getters; the rest read a single value of
	/// the attribute.
	/// </summary>
	internal static SelroLia.Model.Parameter BlendAttrib_GetPosition(BlendAttrib* attrib, int index)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetPositionParameter(attrib, index));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetRadius1(BlendAttrib* attrib, int index)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetRadius1Parameter(attrib, index));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetRadius2(BlendAttrib* attrib, int index)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetRadius2Parameter(attrib, index));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetRho(BlendAttrib* attrib, int index)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetRhoParameter(attrib, index));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetOffset1(BlendAttrib* attrib)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetOffset1Parameter(attrib));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetOffset2(BlendAttrib* attrib)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetOffset2Parameter(attrib));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetWidth(BlendAttrib* attrib)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetWidthParameter(attrib));
	}

	internal static SelroLia.Model.Parameter BlendAttrib_GetAngle(BlendAttrib* attrib)
	{
		return GetRealParameter(IntPtr.Zero, BlendAttrib_GetAngleParameter(attrib));
	}
}
