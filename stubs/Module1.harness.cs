// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the natives of the harness kernel (conductor sets, sockets, pins, splices, the wire-set manipulator).

internal unsafe partial class Module1
{
	internal static tfecad.SocketInfo* GetHarnessSocketInfo(CTFHarness* harness, int index) { return null; }
	internal static tfecad.PinInfo* GetHarnessPinInfo(CTFHarness* harness, int index) { return null; }
	internal static tfecad.SpliceInfo* GetHarnessSpliceInfo(CTFHarness* harness, int index) { return null; }
	internal static tfecad.CableProductInfo* GetHarnessCableProductInfo(CTFHarness* harness, int index) { return null; }
	internal static pelsatec.TerminalPointHandle* GetHarnessTerminalPoint(CTFHarness* harness, int index) { return null; }
	internal static pelsatec.SleeveHandle* GetHarnessSleeve(CTFHarness* harness, int index) { return null; }
	internal static int GetHarnessPointSegment(CTFHarness* harness, int pointIndex) { return 0; }
	internal static void SetHarnessTerminalPointFilePath(CTFHarness* harness, int index, string fileName, bool isTip) { }

	internal static char* GetTextBuffer(ATL.NativeTextHandle* text) { return null; }

	internal static void* GetSocketName3D(tfecad.SocketInfo* socket) { return null; }
	internal static bool GetSocketInternal(tfecad.SocketInfo* socket) { return false; }
	internal static void SetSocketInternal(tfecad.SocketInfo* socket, bool value) { }
	internal static bool GetSocketAggregated(tfecad.SocketInfo* socket) { return false; }
	internal static void SetSocketAggregated(tfecad.SocketInfo* socket, bool value) { }
	internal static bool GetSocketFemale(tfecad.SocketInfo* socket) { return false; }
	internal static void SetSocketFemale(tfecad.SocketInfo* socket, bool value) { }
	internal static double GetSocketExtraLength(tfecad.SocketInfo* socket) { return 0.0; }
	internal static void SetSocketExtraLength(tfecad.SocketInfo* socket, double value) { }
	internal static void* GetSocketPins(tfecad.SocketInfo* socket) { return null; }
	internal static void* GetSocketPinsForEdit(tfecad.SocketInfo* socket) { return null; }
	internal static void* GetSocketConnectionsForEdit(tfecad.SocketInfo* socket) { return null; }
	internal static ulong GetPinListCount(void* pins) { return 0; }
	internal static tfecad.PinInfo* GetPinListItem(void* pins, int index) { return null; }
	internal static void ClearPinList(void* pins) { }
	internal static void ClearConnectionList(void* connections) { }

	internal static void* GetPinTipName(tfecad.PinInfo* pin) { return null; }
	internal static void* GetPinExternalAddress(tfecad.PinInfo* pin) { return null; }
	internal static int GetPinPort(tfecad.PinInfo* pin) { return 0; }
	internal static void SetPinPort(tfecad.PinInfo* pin, int value) { }

	internal static int GetSpliceIndexInLink(tfecad.SpliceInfo* splice) { return 0; }
	internal static void* GetSpliceLinkObject(tfecad.SpliceInfo* splice) { return null; }

	internal static CTFHarness.Type GetCableProduct(tfecad.CableProductInfo* product) { return default(CTFHarness.Type); }

	internal static void ohc(LogicalHarnessProp* prop, CTFHarness* harness) { }

	internal static mnp3d.WireSetManipHandler* CreateWireSetManipHandler() { return (mnp3d.WireSetManipHandler*)@new(56); }
	internal static mnp3d.IApiManip* GetWireSetManipHandlerManip(mnp3d.WireSetManipHandler* handler) { return (mnp3d.IApiManip*)handler; }
	internal static void mhn(mnp3d.WireSetManipHandler* handler) { }
	internal static void mhj(mnp3d.WireSetManipHandler* handler, CTFHarness* wireSet) { }
	internal static void mhi(mnp3d.WireSetManipHandler* handler, int segmentIndex, int pointIndex) { }
	internal static void* mhp(mnp3d.WireSetManipBase* manip) { return manip; }
	internal static int mge(void* selection) { return 0; }
	internal static void mgf(void* selection, int segment) { }
	internal static int mgg(void* selection) { return 0; }
	internal static int mgh(void* selection) { return 0; }
	internal static void mhm(void* selection, int terminalPoint) { }
	internal static void mhl(void* selection, int index, bool active) { }
	internal static void mhk(void* selection) { }
	internal static bool mhb(mnp3d.WireSetManipBase* manip) { return false; }
	internal static void mha(mnp3d.WireSetManipBase* manip, bool value) { }
	internal static void SetWireSetManipEditMode(mnp3d.WireSetManipBase* manip, int mode) { }
}
