/*
 * Wraps native calls on a 3D fragment's operation. They list the coordinate systems the fragment
 * can be fixed by, give the default one, fix the fragment by one of them and read its variables.
 * The read calls go through FragOperGet, and the fixing call goes through FragOperSet.
 */
using System;
using System.Collections.Generic;

namespace SelroLia.Model.Model3D
{
internal partial class InternalFragment3D
{
// Имена систем координат фрагмента, по которым его можно закрепить.
internal unsafe List<string> GetElevableLCS()
{
List<string> result = new List<string>();
// The count is read once, and names are fetched for indices 0 to count-1, so a count of 0 gives an
// empty list.
int count = Module1.FragOperGetElevableLCSCount(FragOperGet);
for (int i = 0; i < count; i++)
	result.Add(Module1.FragOperGetElevableLCSName(FragOperGet, i));

GC.KeepAlive(this);
return result;
}

// Имя системы координат фрагмента, используемой по умолчанию.
internal unsafe string GetDefaultLCS()
{
string result = Module1.FragOperGetDefaultLCS(FragOperGet);

GC.KeepAlive(this);
return result;
}

// Закрепление фрагмента по системе координат.
internal unsafe void FixByFragmentLCS(string sourceLCSName, LCS targetLCS)
{
// A null target coordinate system is passed to the native fix call as a null pointer.
Module1.FragmentFixByFragmentLCS(FragOperSet, sourceLCSName,
	targetLCS != null ? (LCSystem2Dto3D*)targetLCS.HandleForGet : null);

GC.KeepAlive(this);
}

// Переменные фрагмента.
internal unsafe ICollection<FragmentVariableValue> GetVariables()
{
FRAGMENT* pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
// When the operation has no FRAGMENT to convert to, the method returns null rather than an empty
// collection.
if (pFragment != null)
{
	// Builds a new variables collection over the parameter owner of the fragment's wrapper.
	var result = new FragmentVariables(SelroLia.Model.Model2D.Fragment.CreateFragmentParameterOwner(ModelObject.FromHandle((IntPtr)pFragment)), true, true);
	GC.KeepAlive(this);
	return result;
}

GC.KeepAlive(this);
return null;
}
}
}
