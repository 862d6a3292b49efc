/*
 * Callback signatures for a table function, addressed by integer index. They move, assign, clear
 * and read entries, where x is the independent variable and y the dependent one, and one of them
 * asks for the size.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public delegate void MoveInTableFunction(int index, int newIndex);
	public delegate void AssignIndependentVariableInTableFunction(int index, Parameter x);
	public delegate void AssignDependentVariableInTableFunction(int index, Parameter y);
	public delegate void ClearInTableFunction(int index);
	public delegate int SizeOfTableFunction();
	public delegate Parameter GetIndependentVariableFromTableFunction(int index);
	public delegate Parameter GetDependentVariableFromTableFunction(int index);
}
