/*
 * Checks the CAE part of the managed API by building objects directly and reading back their
 * properties. It covers a user-study creator that makes geometries before any offset is assigned,
 * the validity rules of result index sets and value-range filters, a geometry filter built over a
 * region, and the default and settable render parameters of result views.
 */
using System;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	public class CaeTests
	{
		[Fact]
		public void UserStudyCreatorMakesGeometriesOnADocumentWithNoOffsetYet()
		{
			Managed3dApi.Initialize();
			var creator = new UserStudyCreater();
			creator.Begin(new Document(new IntPtr(1)));

			UnstructuredGrid grid = creator.CreateUnstructuredGrid(8, 1);
			UserStudyGeometry image = creator.CreateImageData(new Point3D(0, 0, 0), new Point3D(4, 4, 4), new Point3D(0, 0, 0), new Point3D(1, 1, 1));

			Assert.False(grid.HaveValidOffset);
			// With no offset assigned yet, the test expects ulong.MaxValue in CellOffset together
			// with a false HaveValidOffset.
			Assert.Equal(ulong.MaxValue, grid.CellOffset);
			Assert.False(image.HaveValidOffset);
		}

		[Fact]
		public void ResultDataIndexesAreValidOnlyOnceTheFirstVertexIsSet()
		{
			var indexes = new ResultDataIndexes();
			Assert.False(indexes.Valid);
			indexes.LastVertexIndex = 10;
			indexes.FirstCellIndex = 0;
			// Setting only the last vertex and the first cell is not enough for Valid. It turns
			// true only once FirstVertexIndex is set, even to 0.
			Assert.False(indexes.Valid);
			indexes.FirstVertexIndex = 0;
			Assert.True(indexes.Valid);
		}

		[Fact]
		public void ValueRangeFilterIsValidOnlyForARisingRange()
		{
			var filter = new FeaValueRangeFilter { Min = 1, Max = 2 };
			Assert.True(filter.IsValid);
			// Equal ends (1, 1) and a falling range (1, 0) are both invalid, so the rule is
			// strictly Min < Max.
			filter.Max = 1;
			Assert.False(filter.IsValid);
			filter.Max = 0;
			Assert.False(filter.IsValid);
		}

		[Fact]
		public void GeometryFilterFactoryMakesAFilterOverTheGivenRegion()
		{
			var region = new GeometryRegion();
			GeometryFilter filter = new GeometryFilterFactory().Create(region);
			Assert.Same(region, filter.Region);
		}

		[Fact]
		public void ResultVisualParametersStartFromTheSceneAndKeepWhatTheViewsSet()
		{
			var isolines = new ResultVisualIsolineRenderParameters();
			ResultVisualParameters visual = isolines;
			// Before any view sets them, transparency and isocolor count read as -1 and the
			// direction scale reads as 1.0.
			Assert.Equal(-1, visual.EpureTransparency);
			Assert.Equal(-1, visual.IsocolorCount);
			Assert.Equal(1.0, visual.DirectionVisualScale);
			Assert.Null(isolines.IsoValues);

			isolines.EpureTransparency = 0.5;
			isolines.IsocolorCount = 12;
			// IsoValues is null until CreateIsoValues makes the list, so the Add that follows
			// depends on this call.
			isolines.CreateIsoValues();
			isolines.IsoValues.Add(3.0);
			Assert.Equal(0.5, visual.EpureTransparency);
			Assert.Equal(12, visual.IsocolorCount);
			Assert.Equal(new[] { 3.0 }, isolines.IsoValues);

			// The layer index and component set on the derived type must read back the same
			// through a ResultVisualParameters reference.
			var layers = new ResultVisualLayerParameters { LayerIndex = 2, LayerComponent = ResultVisualParameters.ELayerComponent.Bottom };
			ResultVisualParameters layerVisual = layers;
			Assert.Equal(2, layerVisual.LayerIndex);
			Assert.Equal(ResultVisualParameters.ELayerComponent.Bottom, layerVisual.LayerComponent);
		}
	}
}
