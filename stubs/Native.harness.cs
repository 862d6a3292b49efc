// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the native harness kernel (CTFHarness, the tfecad records of sockets, pins, splices and sleeves, the pelsatec point handles).

using System.Runtime.InteropServices;

internal struct CTFHarness
{
	internal enum EmptySegmentsVisibility
	{
	}

	internal enum SpliceDiameterMode
	{
	}

	internal enum Type
	{
		Wire,
		Bundle
	}

	internal enum State
	{
		stNo,
		stYes
	}

	private EmptySegmentsVisibility _emptySegmentsVisibility;
	private SpliceDiameterMode _spliceMode;
	private Type _type;
	private State _checkRadius;
	private State _filleting;

	internal EmptySegmentsVisibility get_emptySegmentsVisibility() { return _emptySegmentsVisibility; }
	internal void set_emptySegmentsVisibility(EmptySegmentsVisibility value) { _emptySegmentsVisibility = value; }
	internal SpliceDiameterMode get_SpliceMode() { return _spliceMode; }
	internal void set_SpliceMode(SpliceDiameterMode value) { _spliceMode = value; }
	internal Type get_Type() { return _type; }
	internal void set_Type(Type value) { _type = value; }
	[return: MarshalAs(UnmanagedType.U1)]
	internal bool get_CheckRadius() { return _checkRadius == State.stYes; }
	internal void set_CheckRadius(State value) { _checkRadius = value; }
	[return: MarshalAs(UnmanagedType.U1)]
	internal bool get_Filleting() { return _filleting == State.stYes; }
	internal void set_Filleting(State value) { _filleting = value; }
}

namespace tfecad
{
	internal struct SocketInfo
	{
	}

	internal struct PinInfo
	{
	}

	internal struct SpliceInfo
	{
	}

	internal struct SleeveInfo
	{
		internal enum Type
		{
		}
	}

	internal struct CableProductInfo
	{
	}
}

namespace pelsatec
{
	internal unsafe struct SleeveHandle
	{
		private int _type;

		internal int get_type() { return _type; }
	}

	internal unsafe struct TerminalPointHandle
	{
		private bool _isPinOfSocket;
		private bool _isOnSegment;
		private bool _isBoundary;
		private bool _isSplicePoint;
		private bool _isOnSleeve;
		private bool _isForward;
		private bool _isFromPoint;
		private int _shieldIndex;

		internal bool get_is_pin_of_socket() { return _isPinOfSocket; }
		internal bool get_is_on_segment() { return _isOnSegment; }
		internal bool get_is_boundary() { return _isBoundary; }
		internal bool get_is_splice_point() { return _isSplicePoint; }
		internal bool get_is_on_sleeve() { return _isOnSleeve; }
		internal bool get_is_forward() { return _isForward; }
		internal void set_is_forward(bool value) { _isForward = value; }
		internal int get_shield_index() { return _shieldIndex; }

		internal static bool get_is_fromPoint(TerminalPointHandle* handle, CTFHarness* harness) { return handle->_isFromPoint; }
		internal static void set_is_fromPoint(TerminalPointHandle* handle, CTFHarness* harness, bool value) { handle->_isFromPoint = value; }
	}
}
