/*
 * Tests the 3D object model on documents built with IntPtr.Zero. It covers collection membership
 * of new operations, document query guards, geometric references kept per id and array indices,
 * actions that throw, per-coordinate slots of a variable parametric, and selection helpers given
 * null. It also covers a proxy operation finding its owner, exclusive slots, re-enumerable arrays,
 * parameters bound to variables and a fragment reached by reflection. Objects that have only
 * non-public constructors are built through reflection, with AllocHGlobal buffers passed as their
 * native pointers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model2D;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// The object model as a plug-in uses it on the host's Document.
	public class CoreTests
	{
		[Fact]
		public void AnOperationMadeOnADocumentIsInThatDocumentsCollections()
		{
			var document = new Document(IntPtr.Zero);
			var extrusion = new BoundedExtrusion(document);

			Assert.Contains(extrusion, Document3D.GetExtrusions(document));
			Assert.Contains<Operation>(extrusion, Document3D.GetOperations(document));
			// A second document made from the same IntPtr.Zero still has an empty extrusion list,
			// so collections belong to the Document object, not to the pointer.
			Assert.Empty(Document3D.GetExtrusions(new Document(IntPtr.Zero)));
		}

		[Fact]
		public void DocumentQueriesGuardAMissingDocument()
		{
			var document = new Document(IntPtr.Zero);

			// A new document reports 0 topology references. GetCamManager gives null only for a
			// null document.
			Assert.Equal(0UL, Document3D.GetTopologyReferenceCount(document));
			Assert.Null(Document3D.GetCamManager(null));
			Assert.NotNull(Document3D.GetCamManager(document));
		}

		[Fact]
		public void GeometricReferenceIsKeptPerIdAndIndicesAndClearedByNull()
		{
			var operation = new BoundedExtrusion(new Document(IntPtr.Zero));
			ModelAxis axis = operation.Geometry.Axis;
			ModelPlane plane = operation.Geometry.Plane;

			operation.SetGeomReference(7, axis);
			// Id 7 is stored twice: once with no indices and once at indices (1, 0). The two
			// entries do not overwrite each other.
			operation.SetGeomReference(7, new Object3D.GeomReference(plane, 3), new ArrayIndices(1, 0));

			Assert.Same(axis, operation.GetGeomReference(7));
			Assert.Same(plane, operation.GetGeomReference(7, new ArrayIndices(1, 0)));
			// An id that was never set, such as 8, gives null.
			Assert.Null(operation.GetGeomReference(8));

			// Setting null clears only the no-index entry for id 7, while the (1, 0) entry still
			// holds the plane.
			operation.SetGeomReference(7, null);
			Assert.Null(operation.GetGeomReference(7));
			Assert.Same(plane, operation.GetGeomReference(7, new ArrayIndices(1, 0)));
		}

		[Fact]
		public void UnsupportedObjectActionsThrow()
		{
			var operation = new BoundedExtrusion(new Document(IntPtr.Zero));

			// Clone is expected to throw InvalidOperationException, and the obsolete
			// VolatileTransformations getter AccessViolationException.
			Assert.Throws<InvalidOperationException>(() => operation.Clone());
#pragma warning disable 618
			Assert.Throws<AccessViolationException>(() => operation.VolatileTransformations);
#pragma warning restore 618
		}

		[Fact]
		public void VariableParametricKeepsEachCoordinateInItsOwnSlot()
		{
			var path = new ParametricPath(new Document(IntPtr.Zero));
			var parametric = Assert.IsType<VariableParametric>(path.Parametric);
			Assert.Same(parametric, path.Parametric);

			var number = new Variable(IntPtr.Zero, false);
			parametric.Number = number;
			// Each coordinate gets a distinct value 10*i + 1, 2 or 3; for example, AxisY (i = 2)
			// gets 21, 22 and 23. A mix-up of axes or of X, Y and Z would therefore show in the
			// asserts.
			VariableParametric.Coords[] axes = { parametric.Origin, parametric.AxisX, parametric.AxisY, parametric.AxisZ };
			for (int i = 0; i < axes.Length; i++)
			{
				axes[i].X = new Parameter(10 * i + 1);
				axes[i].Y = new Parameter(10 * i + 2);
				axes[i].Z = new Parameter(10 * i + 3);
			}

			Assert.Same(number, parametric.Number);
			for (int i = 0; i < axes.Length; i++)
			{
				Assert.Equal(10 * i + 1, axes[i].X.Value);
				Assert.Equal(10 * i + 2, axes[i].Y.Value);
				Assert.Equal(10 * i + 3, axes[i].Z.Value);
			}
		}

		[Fact]
		public void SelectionHelpersIgnoreMissingObjects()
		{
			// Each helper is given null where an object is expected and must return null or do
			// nothing rather than throw.
			Assert.Null(SelectionContainerExtensions.GetObjectIdChains((ModelObject)null));
			SelectionContainerExtensions.SelectSubFragment(null, null, (IEnumerable<ObjectId>)null);
			SelectionContainerExtensions.SelectConductor(new SelectionContainer(), null);
		}

		/// <summary>
		/// A minimal ProxyOperation subclass that lets the test reach both base constructors: one
		/// taking an owner handle and one taking none.
		/// </summary>
		private sealed class PlugInOperation : ProxyOperation
		{
			public PlugInOperation(IntPtr owner) : base(owner)
			{
			}

			public PlugInOperation()
			{
			}
		}

		[Fact]
		public void PlugInOperationFindsTheOperationItWasMadeFor()
		{
			var operation = new BoundedExtrusion(new Document(IntPtr.Zero));
			var proxy = new PlugInOperation(operation.Handle);

			// A proxy built from the extrusion's Handle resolves both Operation and Owner to that
			// same extrusion object, while one built with no handle has a null Operation.
			Assert.Same(operation, proxy.Operation);
			Assert.Same(operation, proxy.Owner);
			Assert.True(proxy.CanBeSuppressed);
			Assert.Null(new PlugInOperation().Operation);
		}

		[Fact]
		public void AClearedSlotStaysClearedAndAnArrayCountsItsItemsReadAfresh()
		{
			Managed3dApi.Initialize();
			var document = new Document(IntPtr.Zero);
			var profile = new CylinderDevelopmentProfile(document);
			profile.SectionIsolineAngle = new Parameter(30.0);
			profile.SectionIsolinePoint = new CoordinateNode3D(document).Geometry.Point; // clears the angle
			// After being cleared, the angle reads back as 0.0, not the earlier 30.
			Assert.Equal(0.0, profile.SectionIsolineAngle.Value);

			// A linear array as the host hands it in.
			var array = (LinearArrayOperation)Activator.CreateInstance(typeof(LinearArrayOperation), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { Marshal.AllocHGlobal(256), true }, null);
			// Restrictions is read once and kept, so the Add below must show up both in Length and
			// in enumeration.
			SheetsArray restrictions = array.Restrictions;
			restrictions.Add(new SketchProfile(document).Geometry.Surface);
			Assert.Equal(1, restrictions.Length);
			Assert.Single(restrictions.Cast<object>());
			Assert.Single(restrictions.Cast<object>()); // a second pass gives the items again
		}

		[Fact]
		public void AParameterBoundToAVariableReadsBackBound()
		{
			Managed3dApi.Initialize();
			var extrusion = new BoundedExtrusion(new Document(IntPtr.Zero));
			var variable = new Variable(Marshal.AllocHGlobal(256), true);

			extrusion.Color = new Parameter(variable);
			// Reading Color back must keep the variable binding, so Variable is not null.
			Assert.NotNull(extrusion.Color.Variable);
		}

		[Fact]
		public void AFragmentMadeFromAFileRunsItsMembers()
		{
			Managed3dApi.Initialize();
			var document = new Document(IntPtr.Zero);
			// The test finds InternalFragment3D by name in the assembly that holds Operation. It
			// then calls the static CreateInternalFragment3D(string, Document) with a file name
			// and the document.
			var type = typeof(Operation).Assembly.GetType("SelroLia.Model.Model3D.InternalFragment3D");
			object fragment = type.GetMethod("CreateInternalFragment3D", new[] { typeof(string), typeof(Document) }).Invoke(null, new object[] { "part.grb", document });

			type.GetProperty("AttributesFromSource").SetValue(fragment, true);
			// GetVariables is reached with the NonPublic binding flag. The Owner of the returned
			// FragmentVariables must be a Fragment on the document passed in.
			var variables = (FragmentVariables)type.GetMethod("GetVariables", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fragment, null);
			Assert.Same(document, ((Fragment)variables.Owner).Document);
			// GetVariableValue is called with a variable name and false, and must return a
			// non-null value.
			Assert.NotNull(type.GetMethod("GetVariableValue").Invoke(fragment, new object[] { "length", false }));
		}
	}
}
