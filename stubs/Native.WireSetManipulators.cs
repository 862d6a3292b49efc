// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the kernel exports that the shell and splice wire-set manipulators call on their native manipulator.

internal enum ShellSelectMode
{
	None
}

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
	public unsafe partial class ShellWireSetManipulator
	{
		private static int ShellWireSetManipulatorGetSelectedSide(mnp3d.Manip* manip) { return 0; }
		private static ShellSelectMode ShellWireSetManipulatorGetSelectedMode(mnp3d.Manip* manip) { return default(ShellSelectMode); }
		private static void ShellWireSetManipulatorSetSelectedMode(mnp3d.Manip* manip, ShellSelectMode mode) { }
		private static int ShellWireSetManipulatorGetSelectedFirstPoint(mnp3d.Manip* manip) { return 0; }
		private static void ShellWireSetManipulatorSetSelectedFirstPoint(mnp3d.Manip* manip, int index) { }
		private static int ShellWireSetManipulatorGetSelectedLastPoint(mnp3d.Manip* manip) { return 0; }
		private static void ShellWireSetManipulatorSetSelectedLastPoint(mnp3d.Manip* manip, int index) { }
		private static double ShellWireSetManipulatorGetShellDiameter(mnp3d.Manip* manip) { return 0.0; }
		private static void ShellWireSetManipulatorSetShellDiameter(mnp3d.Manip* manip, double diameter) { }
	}

	public unsafe partial class SpliceWireSetManipulator
	{
		private static void SpliceWireSetManipulatorAddActiveSplice(mnp3d.Manip* manip, int index) { }
		private static void SpliceWireSetManipulatorResetActiveSplices(mnp3d.Manip* manip) { }
		private static void SpliceWireSetManipulatorAddConnectedSplice(mnp3d.Manip* manip, int index) { }
		private static void SpliceWireSetManipulatorResetConnectedSplice(mnp3d.Manip* manip) { }
		private static void SpliceWireSetManipulatorAddConnectedToPinSplice(mnp3d.Manip* manip, int index) { }
		private static void SpliceWireSetManipulatorResetConnectedToPinSplice(mnp3d.Manip* manip) { }
		private static int SpliceWireSetManipulatorGetSelectedSplice(mnp3d.Manip* manip) { return 0; }
		private static void SpliceWireSetManipulatorSetSelectedSplice(mnp3d.Manip* manip, int index) { }
	}
}
