/*
 * Exercises the visual side of the 3D API through its public types: per-document dragger and
 * decoration managers, draggers and their decorations, manipulators, user scenes, and the View3D
 * draw style, light and view parameters. Documents come from NewDocument, which gives each test
 * its own native handle, so tests that compare managers across documents don't share state.
 * PluginDecoration records disposal, which lets tests check when a manager or dragger disposes a
 * decoration it was handed. Equality and copy tests change one side and then check that the other
 * did not follow.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Visual;
using SelroLia.Model.Model3D.Visual.Manipulators;
using Xunit;

#pragma warning disable CS0618 // the draggers are obsolete but still public API

namespace SelroLiaAPI3D.Tests
{
	// Visuals: draggers, decorations, manipulators, scenes and the view's parameters as a plug-in uses them.
	public class VisualTests
	{
		/// <summary>
		/// Each call allocates a new 256-byte unmanaged block, so every Document here has a
		/// distinct handle. AllocHGlobal does not clear memory, so the block is zero-filled by
		/// copying a fresh byte array over it.
		/// </summary>
		private static Document NewDocument()
		{
			IntPtr handle = Marshal.AllocHGlobal(256);
			Marshal.Copy(new byte[256], 0, handle, 256);
			return new Document(handle);
		}

		// A plug-in's own decoration; it notes when the API disposes it.
		private sealed class PluginDecoration : Decoration
		{
			public PluginDecoration() : base("mark") { }

			public bool Disposed { get; private set; }

			/// <summary>
			/// The |= keeps Disposed true once set, and only a call with disposing true sets it, so
			/// a finalizer-path call is not counted.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				Disposed |= disposing;
				base.Dispose(disposing);
			}
		}

		[Fact]
		public void DraggerManagerIsOnePerDocument()
		{
			Document document = NewDocument();
			DraggerManager manager = DraggerManager.GetManager(document);
			Assert.Same(manager, DraggerManager.GetManager(document));
			Assert.Same(document, manager.Owner);
			// A second document gets its own manager, not the first one.
			Assert.NotSame(manager, DraggerManager.GetManager(NewDocument()));
		}

		[Fact]
		public void DecorationManagerIsOnePerDocumentAndDisposesWhatItOwns()
		{
			Document document = NewDocument();
			DecorationManager manager = DecorationManager.GetManager(document);
			Assert.Same(manager, DecorationManager.GetManager(document));
			Assert.Same(document, manager.Owner);
			Assert.NotSame(manager, DecorationManager.GetManager(NewDocument()));

			var decoration = new PluginDecoration();
			manager.AddDecoration(decoration);
			Assert.False(decoration.Disposed);
			// Removing all decorations disposes the ones the manager was given, which the flag
			// then shows.
			manager.RemoveAllDecorations();
			Assert.True(decoration.Disposed);
		}

		[Fact]
		public void DraggerOwnsTheDecorationItIsGivenAndComparesByHandle()
		{
			var dragger = new LineDragger();
			Assert.Null(dragger.Decoration);
			var decoration = new PluginDecoration();
			dragger.Decoration = decoration;
			Assert.Same(decoration, dragger.Decoration);

			// Draggers are equal when they stand for the same native dragger (here: none yet).
			Assert.True(dragger == new RadiusDragger());
			// Comparing with null on either side is allowed and gives the usual result.
			Assert.False(dragger == null);
			Assert.True((Dragger)null == null);

			// Disposing the dragger also disposes its decoration and clears the property.
			dragger.Dispose();
			Assert.True(decoration.Disposed);
			Assert.Null(dragger.Decoration);
		}

		[Fact]
		public void CircleDraggerKeepsItsValueInDegreesAndItsStep()
		{
			var dragger = new CircleDragger { Value = 90.0, Step = 15.0 };
			// The circle value is compared to 9 decimal places, while the line dragger's value
			// must match exactly.
			Assert.Equal(90.0, dragger.Value, 9);
			Assert.Equal(15.0, dragger.Step);

			var line = new LineDragger { Value = 2.5 };
			Assert.Equal(2.5, line.Value);
		}

		[Fact]
		public void PointOnPathManipulatorRefusesNoPath()
		{
			using (var manipulator = new PointOnPathManipulator())
				Assert.Throws<ArgumentNullException>(() => manipulator.SetPath(null));
		}

		[Fact]
		public void UserSceneIsMadeOnTheDocument()
		{
			Document document = NewDocument();
			UserScene scene = UserScene.Create(document);
			Assert.Same(document, scene.Document);
			Assert.Equal(ObjectType.USER_SCENE, scene.GroupType);
		}

		[Fact]
		public void DrawStyleSortsTheStyles()
		{
			var style = new View3D.DrawStyle();
			// ShowEdges is on throughout, yet face edges show only under Shading, not under Hires
			// or Wireframe.
			style.ShadingOptions.ShowEdges = true;

			style.CurrentStyle = View3D.DrawStyle.Style.Shading;
			Assert.True(style.IsFilled());
			Assert.False(style.IsWireframe());
			Assert.True(style.AreFaceEdgesShown());

			style.CurrentStyle = View3D.DrawStyle.Style.Hires;
			Assert.True(style.IsFilled());
			Assert.False(style.AreFaceEdgesShown());

			// QuickHidden counts as both wireframe and hidden-line.
			style.CurrentStyle = View3D.DrawStyle.Style.QuickHidden;
			Assert.True(style.IsWireframe());
			Assert.True(style.IsHiddenLine());
			Assert.False(style.IsFilled());

			style.CurrentStyle = View3D.DrawStyle.Style.Wireframe;
			Assert.True(style.IsWireframe());
			Assert.False(style.IsHiddenLine());
			Assert.False(style.AreFaceEdgesShown());

			// The assignment copies, so after changing other, style is unchanged and the two
			// differ; DrawStyle acts as a value type.
			var other = style;
			Assert.True(other == style);
			other.SemitransparentMode = true;
			Assert.True(other != style);
		}

		[Fact]
		public void LightParametersAddReplaceDeleteAndCompareTheirLights()
		{
			var lights = new View3D.LightParameters();
			// A new LightParameters already holds one directional light.
			Assert.Equal(1, lights.NumDirectionalLights);

			var red = new View3D.DirectionalLight { Intensity = 0.5f, Color = Color.Red };
			// Index 5 is past the end, so this appends: the count goes from 1 to 2. Index 0 then
			// replaces, and deleting index 9 does nothing.
			lights[5] = red;
			Assert.Equal(2, lights.NumDirectionalLights);
			lights[0] = red;
			Assert.Equal(2, lights.NumDirectionalLights);
			lights.DeleteDirectionalLight(9);
			Assert.Equal(2, lights.NumDirectionalLights);

			var copy = (View3D.LightParameters)lights.Clone();
			Assert.True(copy == lights);
			// Deleting from the clone leaves the original with 2, so the clone has its own list.
			copy.DeleteDirectionalLight(1);
			Assert.Equal(1, copy.NumDirectionalLights);
			Assert.Equal(2, lights.NumDirectionalLights);
			Assert.True(copy != lights);

			var dimmer = red;
			// Light equality tolerates an intensity difference of 0.0004 but not 0.1.
			dimmer.Intensity = 0.5004f;
			Assert.True(dimmer == red);
			dimmer.Intensity = 0.6f;
			Assert.True(dimmer != red);

			Assert.False(lights == null);
			Assert.True((View3D.LightParameters)null == null);
		}

		[Fact]
		public void ViewParametersCheckTheirIndicesAndCopyWhole()
		{
			var parameters = new View3D.Parameters { Lights = new View3D.LightParameters(), ScalePercent = 100f };
			// The viewpoint accepts indices 0 to 2 and the indexer only 0 and 1; anything outside
			// throws ArgumentOutOfRangeException.
			parameters.set_Viewpoint(0, 1f);
			parameters.set_Viewpoint(1, 2f);
			parameters.set_Viewpoint(2, 3f);
			parameters[0] = 4f;
			parameters[1] = 5f;
			Assert.Equal(3f, parameters.get_Viewpoint(2));
			Assert.Equal(5f, parameters[1]);
			Assert.Throws<ArgumentOutOfRangeException>(() => parameters.get_Viewpoint(3));
			Assert.Throws<ArgumentOutOfRangeException>(() => parameters.set_Viewpoint(-1, 0f));
			Assert.Throws<ArgumentOutOfRangeException>(() => parameters[2]);
			Assert.Throws<ArgumentOutOfRangeException>(() => parameters[2] = 0f);

			var copy = (View3D.Parameters)parameters.Clone();
			Assert.True(copy == parameters);
			// Clone gives the copy its own Lights object, and a change to those lights alone makes
			// the parameters unequal.
			Assert.NotSame(parameters.Lights, copy.Lights);
			copy[0] = 6f;
			Assert.True(copy != parameters);
			copy[0] = 4f;
			copy.Lights.AddDirectionalLight(new View3D.DirectionalLight());
			Assert.True(copy != parameters);

			Assert.False(parameters == null);
			// Cloning parameters whose Lights is null leaves Lights null.
			Assert.Null(((View3D.Parameters)new View3D.Parameters().Clone()).Lights);
		}

		[Fact]
		public unsafe void ManipulatorHasItsNativeManipulatorAndDisposesOnce()
		{
			SelroLia.Managed3dApi.Initialize();
			// The private native pointer is read by reflection, and Pointer.Unbox turns it into a
			// void* that can be tested against null.
			var native = typeof(Manipulator).GetField("m_pManip", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			var manipulator = new CoordSystemManipulator();
			Assert.True(System.Reflection.Pointer.Unbox(native.GetValue(manipulator)) != null);
			manipulator.Dispose();
			// The second Dispose must not throw, and afterwards the pointer is null.
			manipulator.Dispose();
			Assert.True(System.Reflection.Pointer.Unbox(native.GetValue(manipulator)) == null);
		}
	}
}
