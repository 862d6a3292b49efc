/*
 * Creates each kind of 3D section and projection on a document over zeroed unmanaged memory. It
 * then checks that the document's section and projection lists hold exactly those objects, and
 * that the sub-objects of a section are cached.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// Drawings: projections, sections and 3D dimensions made by a plug-in on the host's document.
	public class DrawingsTests
	{
		private static Document NewDocument()
		{
			IntPtr handle = Marshal.AllocHGlobal(256);
			Marshal.Copy(new byte[256], 0, handle, 256);
			return new Document(handle);
		}

		[Fact]
		public void SectionsOfEachKindJoinTheDocumentsSections()
		{
			Document document = NewDocument();
			Page page = new Page(IntPtr.Zero, false);
			var nodes = new NodeSection(document);
			var view = new ViewSection(document);
			Section3D[] made =
			{
				new PlaneSection(document),
				nodes,
				new NodeSection(document, page),
				new Path2DSection(document),
				new Section2DSection(document, page),
				view,
			};

			var sections = Document3D.GetSections(document);
			// The count check and the Contains loop together show that the list holds the six
			// sections made here and nothing else, with both node sections counted.
			Assert.Equal(made.Length, sections.Count);
			foreach (Section3D section in made)
			{
				Assert.Contains(section, sections);
				Assert.Equal(ObjectType.Section, section.GroupType);
			}
			// Reading Nodes, Points or Origin twice gives the same instance, so each is made once
			// and kept.
			Assert.Same(nodes.Nodes, nodes.Nodes);
			Assert.Same(view.Points, view.Points);
			Assert.Same(view.Origin, view.Origin);
		}

		[Fact]
		public void ProjectionsJoinTheDocumentsProjectionsAsTheKindAsked()
		{
			Document document = NewDocument();
			Page page = new Page(IntPtr.Zero, false);
			Projection simple = new SimpleDrawingProjection(document, page);
			Projection legacy = SimpleDrawingProjection.CreateLegacy(document, page);
			Projection arrow = ArrowProjection.CreateLegacy(document, page);
			Projection element = ElementProjection.CreateLegacy(document, page);

			Assert.IsType<SimpleDrawingProjection>(legacy);
			Assert.IsType<ArrowProjection>(arrow);
			Assert.IsType<ElementProjection>(element);
			var projections = Document3D.GetProjections(document);
			// Assert.Equal on sequences compares in order, so the projections are listed in
			// creation order: simple, legacy, arrow, element.
			Assert.Equal(new[] { simple, legacy, arrow, element }, projections);
			Assert.Equal(ObjectType.Projection, arrow.GroupType);
		}

		[Fact]
		public void PlaneSectionKeepsItsPlaneAsItsParentGeometry()
		{
			Document document = NewDocument();
			PlaneSection other = new PlaneSection(document);
			PlaneSection section = new PlaneSection(document);
			Assert.Null(section.Plane);

			var plane = other.Geometry.Plane;
			section.Plane = plane;
			Assert.Same(plane, section.Plane);
			// The plane came from the other section's geometry, yet that section's own Plane stays
			// null, so reading Geometry.Plane does not set Plane.
			Assert.Null(other.Plane);
		}
	}
}
