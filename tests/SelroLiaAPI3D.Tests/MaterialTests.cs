using SelroLia.Model.Model3D;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	public class MaterialTests
	{
		[Fact]
		public void MaterialParameterFromANameKeepsTheNameAndHasNoParameters()
		{
			MaterialParameter parameter = "Steel";
			Assert.Equal("Steel", parameter.Name);
			Assert.Null(parameter.Material);
			Assert.Null(parameter.Variable);
			Assert.Null(parameter.Parameters);
		}
	}
}
