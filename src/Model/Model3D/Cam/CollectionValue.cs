/*
 * Managed wrapper for a native collection value that only casts the pointer to the base type and
 * forwards the ownership flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	public class CollectionValue : BaseValue
	{
		internal unsafe CollectionValue(SelroLia.Cam.CollectionValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((SelroLia.Cam.BaseValue*)native, isOwner)
		{
		}
	}
}
