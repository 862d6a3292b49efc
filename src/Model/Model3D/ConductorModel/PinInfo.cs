/*
 * Describes one pin of a conductor set, held either in the harness pin list or inside a socket's
 * pin list, and forwards reads and writes to the native record. The constructor's indexInSocket
 * chooses the path. A value of -1 means a harness pin found by index; any other value means _index
 * names the socket and indexInSocket gives the pin's position in that socket's list. Get and Set
 * resolve the native pointer on each access, and Set goes through edit-checked accessors before
 * anything is written.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;
namespace SelroLia.Model.Model3D.ConductorModel
{
    public partial class PinInfo
    {
        private ConductorSetBase _owner;
        private int _index;
        /// <summary>
        /// Position within the socket's pin list, or -1 for a pin held directly by the harness;
        /// Order returns it unchanged.
        /// </summary>
        private int _indexInSocket;

        public ConductorSetBase Owner
        {
            get
            {
                return _owner;
            }
        }
        public int Index
        {
            get
            {
                return _index;
            }
        }
        public unsafe string TipName
        {
            get
            {
                tfecad.PinInfo* pointer = this.Get();
                if (pointer != null)
                {
                    string result = new string(global::Module1.GetTextBuffer((ATL.NativeTextHandle*)global::Module1.GetPinTipName(pointer)));
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return string.Empty;
            }
        }
        public unsafe string ExternalAddress
        {
            get
            {
                tfecad.PinInfo* pointer = this.Get();
                if (pointer != null)
                {
                    string result = new string(global::Module1.GetTextBuffer((ATL.NativeTextHandle*)global::Module1.GetPinExternalAddress(pointer)));
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return string.Empty;
            }
        }
        /// <summary>
        /// Uses the native port when the record exists and reports a non-negative value; otherwise
        /// it falls back to the socket position. A socket pin at position 2 with native port -1
        /// therefore reads as 2, while a harness pin without a usable port reads as -1.
        /// </summary>
        public unsafe int Port
        {
            get
            {
                int port;
                tfecad.PinInfo* pointer = this.Get();
                if (pointer != null)
                {
                    port = global::Module1.GetPinPort(pointer);
                    if (port >= 0)
                    {
                        GC.KeepAlive(this);
                        return port;
                    }
                }
                return this._indexInSocket;
            }
            set
            {
                tfecad.PinInfo* pointer = this.Set();
                if (pointer != null)
                {
                    global::Module1.SetPinPort(pointer, value);
                }
                GC.KeepAlive(this);
            }
        }
        public int Order
        {
            get
            {
                return this._indexInSocket;
            }
        }
        public SocketInfo Socket
        {
            get
            {
                SocketInfo result;
                if (this._indexInSocket == -1)
                {
                    return null;
                }
                else
                {
                    // For a socket pin, _index holds the socket's index, as SocketInfo.Pins
                    // constructs it, so the socket is looked up by that index here.
                    result = this._owner.GetSocketInfo(this._index);
                }
                GC.KeepAlive(this);
                return result;
            }
        }
        internal PinInfo(ConductorSetBase owner, int index, int indexInSocket)
        {
            this._owner = owner;
            this._index = index;
            this._indexInSocket = indexInSocket;
        }
 
        internal int GetIndex()
        {
            return this._index;
        }
 
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool IsFromSocket()
        {
            return this._indexInSocket != -1;
        }

        internal unsafe tfecad.PinInfo* Get()
        {
            if (this.IsFromSocket())
                return global::Module1.GetPinListItem(global::Module1.GetSocketPins(this.Socket.Get()), this._indexInSocket);
            return global::Module1.GetHarnessPinInfo(this._owner.HarnessGet, this._index);
        }

        /// <summary>
        /// Socket pins reach edit mode through SocketInfo.Set, which calls CheckEdit itself;
        /// harness pins need the explicit CheckEdit below.
        /// </summary>
        internal unsafe tfecad.PinInfo* Set()
        {
            if (this.IsFromSocket())
                return global::Module1.GetPinListItem(global::Module1.GetSocketPinsForEdit(this.Socket.Set()), this._indexInSocket);
            this._owner.CheckEdit();
            return global::Module1.GetHarnessPinInfo(this._owner.HarnessSet, this._index);
        }
    }
}
