/*
 * Reads a reference's original name from native code and copies it into a managed string. A null
 * owner is sent as a null handle, and both objects are kept alive until the copy is made.
 */
using SelroLia.Model;

internal unsafe partial class Module1
{
	internal static string GetReferenceOriginalName(ModelObject owner, ModelObject reference)
	{
		string result = new string(lmd(GetReferenceOriginalName(owner != null ? (SelScnObj*)owner.HandleForGet : null, (SelScnObj*)reference.HandleForGet)));
		System.GC.KeepAlive(owner);
		System.GC.KeepAlive(reference);
		return result;
	}
}
