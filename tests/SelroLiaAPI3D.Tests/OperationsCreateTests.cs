/*
 * These xUnit tests create body-making operations on a fresh Document and check that each one can
 * be found through the Document3D lookups. Each operation is built only by its constructor, with
 * nothing added afterwards. The tests then check a few rules. Some paired properties keep separate
 * values. Setting the extrusion direction one way clears the other way. Negative indexes and a
 * zero handle give null. Loft conditions reject null parts and report their own kinds.
 */
using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// Operations that make bodies, created on a host Document as a plug-in does.
	public class OperationsCreateTests
	{
		/// <summary>
		/// Each call returns a new Document built from handle 1, so each test uses its own
		/// document.
		/// </summary>
		private static Document NewDocument()
		{
			return new Document(new IntPtr(1));
		}

		[Fact]
		public void ExtrusionsAreFoundAmongTheDocumentsExtrusionsAndOperations()
		{
			Document document = NewDocument();
			var bounded = new BoundedExtrusion(document);
			var thicken = new ThickenExtrusion(document);

			// Constructing an operation with the document is enough for the lookups to find it.
			Assert.Contains(bounded, Document3D.GetExtrusions(document));
			Assert.Contains(thicken, Document3D.GetExtrusions(document));
			// A bounded extrusion is returned both as an extrusion and as an operation.
			Assert.Contains(bounded, Document3D.GetOperations(document));
		}

		[Fact]
		public void BoundedExtrusionKeepsAnItemForEachBound()
		{
			Document document = NewDocument();
			var extrusion = new BoundedExtrusion(document);
			ModelSurface surface = new SketchProfile(document).Geometry.Surface;

			extrusion.Bound1 = surface; // a bound made from a geometry hands its item to the operation
			Assert.Same(surface, extrusion.Bound1.Item);
			// Bound2 already exists with a null Item although it was never assigned.
			Assert.Null(extrusion.Bound2.Item);

			extrusion.Bound2.Item = surface;
			// Assigning null to Bound1 leaves a Bound whose Item is null, not a null Bound, since
			// the next line reads Item directly; Bound2 is not affected.
			extrusion.Bound1 = null;
			Assert.Null(extrusion.Bound1.Item);
			Assert.Same(surface, extrusion.Bound2.Item);

			// A detached bound keeps its geometry itself.
			var detached = new BoundedExtrusion.Bound(surface);
			Assert.Same(surface, detached.Item);
			// A bound built from a geometry starts with Nearest false.
			Assert.False(detached.Nearest);
		}

		[Fact]
		public void ExtrusionDirectionIsSetEitherByVectorOrByTwoPoints()
		{
			Document document = NewDocument();
			var extrusion = new BoundedExtrusion(document);
			var node = new CoordinateNode3D(document);
			ModelPoint3D first = node.Geometry.Point;
			ModelPoint3D second = new CoordinateNode3D(document).Geometry.Point;
			// The vector is the tangent direction of the first node's geometry.
			ModelDirection vector = node.Geometry.CurveTangentDirection;

			extrusion.FirstPoint = first;
			extrusion.SecondPoint = second;
			Assert.Same(first, extrusion.FirstPoint);
			Assert.Same(second, extrusion.SecondPoint);

			// A direction vector and a pair of points exclude each other, so setting Vector clears
			// both points.
			extrusion.Vector = vector;
			Assert.Same(vector, extrusion.Vector);
			Assert.Null(extrusion.FirstPoint);
			Assert.Null(extrusion.SecondPoint);

			// Setting one point clears Vector but keeps the value just set.
			extrusion.SecondPoint = second;
			Assert.Null(extrusion.Vector);
			Assert.Same(second, extrusion.SecondPoint);
		}

		[Fact]
		public void ThickenExtrusionKeepsBedplateAndCoverThicknessApart()
		{
			var extrusion = new ThickenExtrusion(NewDocument());

			// The bedplate and cover thicknesses are given different values, so the test shows
			// that neither setter overwrites the other.
			extrusion.BedplateThickness = new Parameter(2.0);
			extrusion.CoverThickness = new Parameter(0.5);

			Assert.Equal(2.0, extrusion.BedplateThickness.Value);
			Assert.Equal(0.5, extrusion.CoverThickness.Value);
		}

		[Fact]
		public void SweptOperationsAreFoundAndIgnoreNegativeIndexes()
		{
			Document document = NewDocument();
			var multi = new SweptMultiOperation(document);
			var single = new SweptSingleOperation(document);
			var tool = new SweptToolOperation(document);

			var swepts = Document3D.GetSweptOperations(document);
			Assert.Contains(multi, swepts);
			Assert.Contains(single, swepts);
			Assert.Contains(tool, swepts);
			// Index -1 gives null rather than throwing, for contours, guides and matches alike.
			Assert.Null(multi.GetContour(-1));
			Assert.Null(multi.GetGuide(-1));
			Assert.Null(multi.GetMatch(-1));
			Assert.Null(single.GetGuide(-1));
		}

		[Fact]
		public void PipeIsFoundAmongTheDocumentsPipesWithItsCircleProfile()
		{
			Document document = NewDocument();
			var pipe = new Pipe(document);

			Assert.Contains(pipe, Document3D.GetPipes(document));
			// Both properties return the same profile object, which starts at diameter 10 and
			// thickness 3.
			Assert.Same(pipe.ProfileProps, pipe.BaseProfileProps);
			Assert.Equal(10.0, pipe.ProfileProps.Diameter.Value);
			Assert.Equal(3.0, pipe.ProfileProps.Thickness.Value);

			// Replacing the Parameter object is enough for the new diameter to be read back.
			pipe.ProfileProps.Diameter = new Parameter(25.0);
			Assert.Equal(25.0, pipe.ProfileProps.Diameter.Value);
		}

		[Fact]
		public void RectanglePipeKeepsEachSizeOfItsProfileApart()
		{
			RectanglePipe.RectangleProfileProperties profile = new RectanglePipe(NewDocument()).ProfileProps;

			profile.Length = new Parameter(40.0);
			profile.Width = new Parameter(20.0);
			profile.BlendRadius = new Parameter(2.0);
			profile.BeginAngle = new Parameter(15.0);
			profile.EndAngle = new Parameter(30.0);
			profile.Thickness = new Parameter(1.5);

			// All six sizes hold distinct values, so any two that shared storage would fail here.
			Assert.Equal(40.0, profile.Length.Value);
			Assert.Equal(20.0, profile.Width.Value);
			Assert.Equal(2.0, profile.BlendRadius.Value);
			Assert.Equal(15.0, profile.BeginAngle.Value);
			Assert.Equal(30.0, profile.EndAngle.Value);
			Assert.Equal(1.5, profile.Thickness.Value);
		}

		[Fact]
		public void NativeOperationsAreWrappedByTheirOwnKind()
		{
			// Any nonzero handle is wrapped as the concrete operation type that Create belongs to.
			IntPtr handle = new IntPtr(0x1000);

			Assert.IsType<LoftOperation>(LoftOperation.Create(handle));
			Assert.IsType<SpiralOperation>(SpiralOperation.Create(handle));
			Assert.IsType<SpringOperation>(SpringOperation.Create(handle));
			Assert.IsType<SewOperation>(SewOperation.Create(handle));
			// A zero handle gives null instead of a wrapper.
			Assert.Null(SweptOperation.Create(IntPtr.Zero));
		}

		[Fact]
		public void LoftConditionsRequireBothParts()
		{
			Assert.Throws<ArgumentNullException>(() => new Loft.VectorCondition(null, null));
			// A null first argument throws even when the second argument is supplied.
			Assert.Throws<ArgumentNullException>(() => new Loft.FaceCondition(null, new Parameter(1.0)));
		}

		[Fact]
		public void LoftConditionsTellTheirOwnKinds()
		{
			// Each condition or vector built without arguments reports its own fixed Type.
			Assert.Equal(EndProfileConditionType.TangentOperation, new Loft.TangentOperationEndProfileCondition().Type);
			Assert.Equal(VectorType.VectorSecondPoint, new Loft.SecondPointVector().Type);
		}
	}
}
