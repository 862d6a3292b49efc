/*
 * Managed wrapper for a native model-reference value that only casts the pointer to the base type
 * and forwards the ownership flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Cam;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D.Cam
{
	public class ModelRefValue : BaseValue
	{
		internal unsafe ModelRefValue(SelroLia.Cam.ModelRefValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((SelroLia.Cam.BaseValue*)native, isOwner)
		{
		}
	}
}
