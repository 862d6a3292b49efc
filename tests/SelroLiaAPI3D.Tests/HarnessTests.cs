/*
 * Drives the three wire-set manipulators with no wire set attached, setting selections, display
 * flags, shown splices and a diameter. Record.Exception checks that none of these calls throw,
 * including a second Dispose.
 */
using System;
using SelroLia.Model.Model3D.Visual.Manipulators;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// A harness plug-in shows and edits a conductor set through the wire-set manipulators.
	public class HarnessTests
	{
		[Fact]
		public void WireSetManipulatorTakesNoWireSetSelectsAndDisposesOnce()
		{
			var manipulator = new WireSetManipulator();
			Exception error = Record.Exception(() =>
			{
				// SetObject(null) is accepted, so the later calls work on a manipulator with no
				// wire set.
				manipulator.SetObject(null);
				manipulator.Select(0, 1);
				manipulator.SelectedSegment = 2;
				manipulator.SelectedTerminalPoint = 1;
				manipulator.IsEditable = true;
				manipulator.AddDisplayedSegment(0, true);
				manipulator.ResetDisplayedSegments();
				// The second Dispose is inside the recorded block, so it must not throw either.
				manipulator.Dispose();
				manipulator.Dispose();
			});
			Assert.Null(error);
		}

		[Fact]
		public void ShellWireSetManipulatorTakesItsSelectionAndDiameter()
		{
			Exception error = Record.Exception(() =>
			{
				using (var manipulator = new ShellWireSetManipulator())
				{
					manipulator.SelectedMode = ShellWireSetManipulator.SelectMode.FirstPoint;
					manipulator.SelectedFirstPoint = 1;
					manipulator.SelectedLastPoint = 3;
					manipulator.ShellDiameter = 2.5;
					// GC.KeepAlive only consumes the value, so the SelectedSide getter runs
					// without its result being checked.
					GC.KeepAlive(manipulator.SelectedSide);
				}
			});
			Assert.Null(error);
		}

		[Fact]
		public void SpliceWireSetManipulatorTakesItsShownSplices()
		{
			Exception error = Record.Exception(() =>
			{
				using (var manipulator = new SpliceWireSetManipulator())
				{
					manipulator.AddActiveSplice(0);
					manipulator.AddConnectedSplice(1);
					manipulator.AddConnectedToPinSplice(2);
					manipulator.SelectedSplice = 1;
					manipulator.ResetActiveSplices();
					manipulator.ResetConnectedSplice();
					manipulator.ResetConnectedToPinSplice();
				}
			});
			Assert.Null(error);
		}
	}
}
