/*
 * Wraps zeroed unmanaged memory as undercut, extend-surface and edge-blend operations and checks
 * their kind and their lookup by handle. It then tests the values used by modifying operations:
 * boolean operands, and blend positions with their defaults, null checks and sorted
 * variable-radius sections.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using Xunit;

#pragma warning disable CS0618 // ExtendSurface is obsolete but still public API

namespace SelroLiaAPI3D.Tests
{
	// Body-modifying operations as a plug-in reaches them: the host's handles, boolean operands and blend positions.
	public class OperationsModifyTests
	{
		private static IntPtr NewNativeObject()
		{
			IntPtr handle = Marshal.AllocHGlobal(256);
			Marshal.Copy(new byte[256], 0, handle, 256);
			return handle;
		}

		[Fact]
		public void HostHandlesWrapAsOperationsOfTheirKind()
		{
			IntPtr undercutHandle = NewNativeObject();
			Operation undercut = UndercutOperation.Create(undercutHandle);
			Assert.IsType<UndercutOperation>(undercut);
			Assert.Equal(undercutHandle, undercut.Handle);
			Assert.Equal(ObjectType.UndercutOperation, undercut.GroupType);

			var extend = new ExtendSurface(NewNativeObject(), true);
			Assert.Equal(ObjectType.ExtendSurface, extend.GroupType);
			// FromHandle returns the very wrapper created for that handle.
			Assert.Same(extend, ModelObject.FromHandle(extend.Handle));
		}

		[Fact]
		public void BooleanOperandOutsideAnOperationKeepsItsOwnValues()
		{
			Operation tool = UndercutOperation.Create(NewNativeObject());

			// The implicit conversion wraps the operation in a standalone operand whose
			// KeepVisible starts false.
			BooleanOperation.OperandsArray.Operand operand = tool;
			Assert.Same(tool, operand.Operation);
			Assert.False(operand.KeepVisible);

			operand.KeepVisible = true;
			var copy = (BooleanOperation.OperandsArray.Operand)operand.Clone();
			Assert.NotSame(operand, copy);
			Assert.Same(tool, copy.Operation);
			Assert.True(copy.KeepVisible);

			// Clearing the copy's operation leaves the original's in place, so Clone gives the
			// copy its own fields.
			copy.Operation = null;
			Assert.Same(tool, operand.Operation);
		}

		[Fact]
		public void EdgeBlendPositionNeedsItsParametersAndFillsTheRest()
		{
			// Doubles convert implicitly to Parameter.
			Parameter position = 0.25, radius = 3.0;
			var single = new EdgeBlending.PositionData(position, radius);
			Assert.Same(radius, single.Radius1);
			Assert.Same(radius, single.Radius2);
			// With one radius given, both radii are that same object, and Rho defaults to 0.5.
			Assert.Equal(0.5, single.Rho.Value);

			Parameter radius2 = 4.0;
			var two = new EdgeBlending.PositionData(position, radius, radius2);
			Assert.Same(radius2, two.Radius2);
			Assert.Equal(0.5, two.Rho.Value);

			Assert.Throws<ArgumentNullException>(() => new EdgeBlending.PositionData(null, radius));
			Assert.Throws<ArgumentNullException>(() => new EdgeBlending.PositionData(position, radius, null));
			// A null in any given argument slot, including a fourth one, throws
			// ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => new EdgeBlending.PositionData(position, radius, radius2, null));
		}

		[Fact]
		public void FaceBlendPositionFillsRhoDepthAndOffset()
		{
			Parameter position = 0.25, radius = 3.0, rho = 0.7;
			var single = new FaceBlending.PositionData(position, radius);
			Assert.Same(radius, single.Radius1);
			Assert.Same(radius, single.Radius2);
			Assert.Equal(0.5, single.Rho.Value);
			// Face blends also default Depth and Offset to 0.
			Assert.Equal(0.0, single.Depth.Value);
			Assert.Equal(0.0, single.Offset.Value);

			var withRho = new FaceBlending.PositionData(position, radius, radius, rho);
			Assert.Same(rho, withRho.Rho);
			Assert.Equal(0.0, withRho.Depth.Value);

			// Sections stay sorted by position, from 0 at the first to 100 at the last.
			var variable = new FaceBlending.VariableRadiusAttribute();
			variable.AddPosition(new FaceBlending.PositionData(0.0, radius));
			variable.AddPosition(new FaceBlending.PositionData(100.0, radius));
			// Trace: 0 and 100 give [0, 100]; 50 goes in at index 1 and then 70 at index 2, giving
			// [0, 50, 70, 100]; SetPosition(2, 30) moves that section to index 1, giving [0, 30,
			// 50, 100].
			Assert.Equal(1, variable.AddPosition(new FaceBlending.PositionData(50.0, radius)));
			Assert.Equal(2, variable.AddPosition(new FaceBlending.PositionData(70.0, radius)));
			Assert.Equal(1, variable.SetPosition(2, new FaceBlending.PositionData(30.0, radius)));
			// SetPosition on the last index, 3, returns 3, and that section still reads 100, the
			// end of the range.
			Assert.Equal(3, variable.SetPosition(3, new FaceBlending.PositionData(20.0, radius)));
			Assert.Equal(100.0, variable.GetPosition(3).Position.Value);
		}

		[Fact]
		public void EdgeBlendCommonAttributeHasItsRadius()
		{
			Managed3dApi.Initialize();
			var document = new Document(IntPtr.Zero);
			// The host makes the edge blend's wrapper (its internal constructor) and the plug-in finds it by its handle.
			IntPtr handle = NewNativeObject();
			// The non-public constructor takes the handle and a flag, and the wrapper it makes is
			// then found by FromHandle.
			Activator.CreateInstance(typeof(EdgeBlending), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { handle, true }, null);
			var blend = (EdgeBlending)ModelObject.FromHandle(handle);
			// The document is assigned before CommonAttrib is read.
			blend.Document = document;

			// CommonAttrib of a new blend is expected to be a ConstantBlendAttribute, and its
			// Radius is non-null.
			var attrib = (EdgeBlending.ConstantBlendAttribute)blend.CommonAttrib;
			Assert.NotNull(attrib.Radius);
		}
	}
}
