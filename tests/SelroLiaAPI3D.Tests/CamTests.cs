/*
 * Checks that Document3D.GetCamManager gives null for a null document, and gives a manager whose
 * CAM object lists are all empty for a new document.
 */
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Cam;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// A CAM plug-in reaches the machining objects of a document through Document3D.GetCamManager.
	public class CamTests
	{
		[Fact]
		public void CamManagerIsGivenOnlyForADocumentAndListsItsCamObjects()
		{
			Managed3dApi.Initialize();
			// A null document yields null rather than an exception.
			Assert.Null(Document3D.GetCamManager(null));

			CamDocumentManager manager = Document3D.GetCamManager(new Document(new System.IntPtr(1)));
			Assert.NotNull(manager);
			// The twelve getters must each return an empty collection, not null.
			Assert.Empty(manager.GetMachiningProjects());
			Assert.Empty(manager.GetMachiningGroups());
			Assert.Empty(manager.GetMachinings());
			Assert.Empty(manager.GetTools());
			Assert.Empty(manager.GetToolPaths());
			Assert.Empty(manager.GetParts());
			Assert.Empty(manager.GetStocks());
			Assert.Empty(manager.GetFixtures());
			Assert.Empty(manager.GetMCSystems());
			Assert.Empty(manager.GetSafetyZones());
			Assert.Empty(manager.GetMovementZones());
			Assert.Empty(manager.GetSharedGeometrySets());
		}
	}
}
