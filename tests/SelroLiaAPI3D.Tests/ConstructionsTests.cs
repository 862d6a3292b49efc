/*
 * Tests constructions created on a Document. It checks that each lands in the matching Document3D
 * collection and that sub-objects such as projections, adjacents and segments keep what is set on
 * them. It also checks how indexers treat out-of-range indexes and that mutually exclusive
 * settings clear each other. Most tests build their document through NewDocument, while the pipe
 * path test builds its object through a non-public constructor by reflection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// Constructions: 3D nodes, work surfaces, 3D paths and profiles that a plug-in creates on a host Document.
	public class ConstructionsTests
	{
		/// <summary>
		/// Each call gives a separate Document, which lets a test show that collections are kept
		/// per document.
		/// </summary>
		private static Document NewDocument()
		{
			return new Document(new IntPtr(1));
		}

		[Fact]
		public void ConstructionsAreFoundInTheirDocumentCollections()
		{
			Document document = NewDocument();
			var node = new CoordinateNode3D(document);
			var path = new Path3DByPointsSpline(document);
			var profile = new SketchProfile(document);
			var surface = new CylinderWorkSurface(document);

			Assert.Contains(node, Document3D.GetNodes3D(document));
			Assert.Contains(path, Document3D.GetPaths3D(document));
			Assert.Contains(profile, Document3D.GetProfiles(document));
			Assert.Contains(surface, Document3D.GetWorkSurfaces(document));
			// A second, fresh document has no nodes, so GetNodes3D lists only objects made on the
			// document passed in.
			Assert.Empty(Document3D.GetNodes3D(NewDocument()));
		}

		[Fact]
		public void WorkplaneNodeKeepsAWorkSurfaceForEachProjection()
		{
			Document document = NewDocument();
			var node = new WorkplaneNode3D(document);
			var first = new CylinderWorkSurface(document);
			var second = new SphereWorkSurface(document);

			node.FirstProjection.WorkSurface = first;
			node.SecondProjection.WorkSurface = second;

			// Reading FirstProjection twice gives the same object, so a WorkSurface set through it
			// is kept on that object.
			Assert.Same(node.FirstProjection, node.FirstProjection);
			Assert.Same(first, node.FirstProjection.WorkSurface);
			Assert.Same(second, node.SecondProjection.WorkSurface);
		}

		[Fact]
		public void OnFaceOffsetPointKeepsAnOffsetForEachAdjacent()
		{
			var point = new OnFaceOffsetPoint(NewDocument());
			// An adjacent's offset starts at 0.0 before anything is set.
			Assert.Equal(0.0, point.FirstAdjacent.Offset.Value);

			point.FirstAdjacent.Offset = new Parameter(1.5);
			point.SecondAdjacent.Offset = new Parameter(2.5);

			Assert.Same(point.SecondAdjacent, point.SecondAdjacent);
			Assert.Equal(1.5, point.FirstAdjacent.Offset.Value);
			Assert.Equal(2.5, point.SecondAdjacent.Offset.Value);
		}

		[Fact]
		public void MassCenterOperationsRejectIndexesOutsideTheArray()
		{
			// Length of the operations of a fresh node serves as the first index past the end.
			MassCenterNode3D.OperationsArray operations = new MassCenterNode3D(NewDocument()).Operations;

			// Both ends are checked: -1 and Length must throw IndexOutOfRangeException. Current
			// after Reset must throw too, since the enumerator then stands before the first item.
			Assert.Throws<IndexOutOfRangeException>(() => operations[-1]);
			Assert.Throws<IndexOutOfRangeException>(() => operations[operations.Length]);
			operations.Reset();
			Assert.Throws<IndexOutOfRangeException>(() => operations.Current);
		}

		[Fact]
		public void AreaPathKeepsItsWorkSurfaceAndTarget()
		{
			Document document = NewDocument();
#pragma warning disable CS0618 // AreaPath is obsolete but still part of the API
			var path = new AreaPath(document);
#pragma warning restore CS0618
			var surface = new CylinderWorkSurface(document);
			var target = new CoordinateNode3D(document);

			path.WorkSurface = surface;
			path.Target = target;

			Assert.Same(surface, path.WorkSurface);
			Assert.Same(target, path.Target);
		}

		[Fact]
		public void Path2DSegmentsOutsideThePathAndDetachedSegments()
		{
			Document document = NewDocument();
#pragma warning disable CS0618 // Path2DPath is obsolete but still part of the API
			Path2DPath.SegmentsSet segments = new Path2DPath(document).Segments;
#pragma warning restore CS0618
			// Unlike the mass-center operations, these segments give null for -1 and Length
			// instead of throwing.
			Assert.Null(segments[-1]);
			Assert.Null(segments[segments.Length]);

			// A segment made by a plug-in, not yet in a path, keeps its own work surface and clones it.
			var surface = new CylinderWorkSurface(document);
			var segment = new Path2DPath.SegmentsSet.Segment(surface, null);
			var clone = (Path2DPath.SegmentsSet.Segment)segment.Clone();
			Assert.Same(surface, segment.WorkSurface);
			Assert.NotSame(segment, clone);
			Assert.Same(surface, clone.WorkSurface);
			// The clone is a distinct object that shares the same surface instance, and its Path
			// is null.
			Assert.Null(clone.Path);
		}

		[Fact]
		public void CylinderDevelopmentSectionIsSetByOnlyOneOfPointAndAngle()
		{
			Document document = NewDocument();
			var profile = new CylinderDevelopmentProfile(document);
			ModelPoint3D point = new CoordinateNode3D(document).Geometry.Point;

			profile.SectionIsolinePoint = point;
			Assert.Same(point, profile.SectionIsolinePoint);

			// Setting the angle clears the point, so of the two settings the later one wins.
			profile.SectionIsolineAngle = new Parameter(30.0);
			Assert.Null(profile.SectionIsolinePoint);
			Assert.Equal(30.0, profile.SectionIsolineAngle.Value);

			profile.SectionIsolinePoint = point;
			// Assigning null after a point leaves the point null.
			profile.SectionIsolinePoint = null;
			Assert.Null(profile.SectionIsolinePoint);
		}

		[Fact]
		public void PipePathPointInsertedBeforeAPointStandsBeforeIt()
		{
			// The host hands the pipe path in through its internal constructor.
			var path = (PipePath3D)Activator.CreateInstance(typeof(PipePath3D), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { Marshal.AllocHGlobal(256) }, null);
			var segment = path.AddBackSegment<PipePath3D.SegmentPolyline>(SegmentPipePathType.Polyline);
			segment.AddEndPoint();
			PipePath3D.PointPolyline last = segment.AddEndPoint();

			// The asserts expect the inserted point at index 1 and last moved up by one to index
			// 2.
			PipePath3D.PointPolyline inserted = segment.InsertBeforePoint(last);
			Assert.True(inserted.Equal(segment.GetPoint(1)));
			Assert.True(last.Equal(segment.GetPoint(2)));
		}

		[Fact]
		public void IntersectionNodeSecondPlaneKeepsOffTheSecondSheet()
		{
			SelroLia.Managed3dApi.Initialize();
			var document = new Document(IntPtr.Zero);
			var node = new IntersectionNode3D(document);
			ModelSheet sheet = new BoundedExtrusion(document).Geometry.Sheet;

			node.SecondSheet = sheet;
			// Clearing SecondPlane after setting SecondSheet must leave the sheet in place, so the
			// two slots are independent.
			node.SecondPlane = null;

			Assert.Same(sheet, node.SecondSheet);
			Assert.Null(node.SecondPlane);
		}
	}
}
