/*
 * Wraps the natively looked-up fragment variable in a FragmentVariableValue, and returns null when
 * the lookup gives a null pointer.
 */
using System;
using SelroLia.Model;

internal unsafe partial class Module1
{
	internal static FragmentVariableValue GetFragOperVariableValue(FragOper* fragment, string name, bool forSet, bool onlyExternal)
	{
		void* variable = FragOperGetVariable(fragment, name, forSet, onlyExternal);
		return variable != null ? new FragmentVariableValue((IntPtr)variable) : null;
	}
}
