/*
 * Exercises two Windows Forms pieces: a transformation form that accepts objects from its own
 * document and rejects others, and a variables control that can be resized with no fragment.
 */
using System;
using SelroLia;
using SelroLia.Command;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// The Windows Forms parts of the API: they need a display (.ci/run runs the tests under Xvfb).
	public class FormsTests
	{
		[Fact]
		public void TransformationFormEditsObjectsOfItsOwnDocumentOnly()
		{
			var document = new Document(new IntPtr(1));
			var extrusion = new BoundedExtrusion(document);
			using (var form = new Object3dTransformationForm(extrusion))
			{
				form.Update(new ThickenExtrusion(document));
				form.ApplyTransformation();

				// A document with handle 2 differs from the form's handle-1 document, so Update
				// throws ArgumentException.
				Assert.Throws<ArgumentException>(() => form.Update(new BoundedExtrusion(new Document(new IntPtr(2)))));
			}
		}

		[Fact]
		public void VariablesControlWithoutAFragmentHasNoViewToMove()
		{
			using (var control = new VariablesControl3D())
			{
				control.Fragment = null;
				control.Size = new System.Drawing.Size(200, 100);
				Assert.Null(control.Fragment);
			}
		}
	}
}
