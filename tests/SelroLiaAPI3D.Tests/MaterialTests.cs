using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	public class MaterialTests
	{
		// A material parameter made from a name is that name; one made from a variable has no name until one is given.
		[Fact]
		public void MaterialParameterIsNamedByItsNameElseByNothing()
		{
			// The implicit conversion from a string sets only the name.
			MaterialParameter byName = "Steel";
			Assert.Equal("Steel", byName.Name);
			Assert.Null(byName.Variable);
			Assert.Null(byName.Parameters);

			var variable = new Variable(new IntPtr(1), false);
			// From a variable there is no material, name or parameter set until Name is set.
			MaterialParameter byVariable = variable;
			Assert.Same(variable, byVariable.Variable);
			Assert.Null(byVariable.Material);
			Assert.Null(byVariable.Name);
			Assert.Null(byVariable.Parameters);

			byVariable.Name = "Aluminium";
			Assert.Equal("Aluminium", byVariable.Name);
		}
	}
}
