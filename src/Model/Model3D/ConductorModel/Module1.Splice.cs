/*
 * Finds the link object of a splice, giving null when that object is not a LinkBase.
 */
using System;
using SelroLia.Model;
using SelroLia.Model.Circuits;

internal unsafe partial class Module1
{
	internal static LinkBase GetSpliceLink(tfecad.SpliceInfo* splice)
	{
		return ModelObject.FromHandle((IntPtr)GetSpliceLinkObject(splice)) as LinkBase;
	}
}
