/*
 * Wraps one socket of a conductor set and exposes its native fields, locating the record through
 * the owner's harness and an index on every access. Reads go through Get and the read-only
 * harness. Writes go through Set, which runs the owner's edit check before fetching the editable
 * harness. When no native record exists, getters return fixed defaults and setters write nothing.
 * Pins produces PinInfo wrappers that point back into this socket by its index and their list
 * position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;
 
namespace SelroLia.Model.Model3D.ConductorModel
{
    public partial class SocketInfo
    {
        private ConductorSetBase _owner;
        /// <summary>
        /// Position of the socket in the owner's harness socket list; the native record is found
        /// again from it each time.
        /// </summary>
        private int _index;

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
        public unsafe string Name3D
        {
            get
            {
                tfecad.SocketInfo* pointer = this.Get();
                if (pointer != null)
                {
                    string result = new string(global::Module1.GetTextBuffer((ATL.NativeTextHandle*)global::Module1.GetSocketName3D(pointer)));
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return string.Empty;
            }
        }
        /// <summary>
        /// Defaults to true when the native record is missing, as does IsAggregated, while IsFemale
        /// defaults to false and ExtraLength to 0.0.
        /// </summary>
        public unsafe bool Internal
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                tfecad.SocketInfo* pointer = this.Get();
                if (pointer != null)
                {
                    bool result = global::Module1.GetSocketInternal(pointer);
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return true;
            }
            // This setter and the IsAggregated setter write nothing and raise no error when the
            // record is missing.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                tfecad.SocketInfo* pointer = this.Set();
                if (pointer != null)
                {
                    global::Module1.SetSocketInternal(pointer, value);
                }
            }
        }
        public unsafe bool IsAggregated
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                tfecad.SocketInfo* pointer = this.Get();
                if (pointer != null)
                {
                    bool result = global::Module1.GetSocketAggregated(pointer);
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return true;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                tfecad.SocketInfo* pointer = this.Set();
                if (pointer != null)
                {
                    global::Module1.SetSocketAggregated(pointer, value);
                }
            }
        }
        public unsafe bool IsFemale
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                tfecad.SocketInfo* pointer = this.Get();
                if (pointer != null)
                {
                    bool result = global::Module1.GetSocketFemale(pointer);
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                tfecad.SocketInfo* pointer = this.Set();
                if (pointer != null)
                {
                    global::Module1.SetSocketFemale(pointer, value);
                }
                GC.KeepAlive(this);
            }
        }
        public unsafe double ExtraLength
        {
            get
            {
                tfecad.SocketInfo* pointer = this.Get();
                if (pointer != null)
                {
                    double result = global::Module1.GetSocketExtraLength(pointer);
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return 0.0;
            }
            set
            {
                tfecad.SocketInfo* pointer = this.Set();
                if (pointer != null)
                {
                    global::Module1.SetSocketExtraLength(pointer, value);
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Builds new PinInfo wrappers on each call, one per native pin, passing this socket's
        /// index with position i so each wrapper resolves through this socket. A missing record
        /// yields an empty list rather than null. For a socket holding three pins, the result has
        /// wrappers at positions 0, 1 and 2.
        /// </summary>
        public unsafe ICollection<PinInfo> Pins
        {
            get
            {
                ICollection<PinInfo> result = null;
                tfecad.SocketInfo* pointer = this.Get();
                if (pointer != null)
                {
                    // The count is read once, so the list reflects the pin count at the moment of
                    // the call, and later edits to the socket do not change it.
                    int count = (int)global::Module1.GetPinListCount(global::Module1.GetSocketPins(pointer));
                    result = new List<PinInfo>(count);
                    for (int i = 0; i < count; i++)
                    {
                        result.Add(new PinInfo(this._owner, this._index, i));
                    }
                }
                if (result == null)
                {
                    result = new List<PinInfo>();
                }
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Clears the socket's connection list together with its pins, through the edit-checked
        /// pointer from Set.
        /// </summary>
        public unsafe void RemovePins()
        {
            tfecad.SocketInfo* pointer = this.Set();
            if (pointer != null)
            {
                global::Module1.ClearPinList(global::Module1.GetSocketPinsForEdit(pointer));
                global::Module1.ClearConnectionList(global::Module1.GetSocketConnectionsForEdit(pointer));
            }
            GC.KeepAlive(this);
        }
 
        /// <summary>
        /// Clears only the connections, leaving the pins in place.
        /// </summary>
        private unsafe void RemoveConnections()
        {
            tfecad.SocketInfo* pointer = this.Set();
            if (pointer != null)
            {
                global::Module1.ClearConnectionList(global::Module1.GetSocketConnectionsForEdit(pointer));
            }
            GC.KeepAlive(this);
        }
 
        internal SocketInfo(ConductorSetBase owner, int index)
        {
            this._owner = owner;
            this._index = index;
        }
 
        internal int GetIndex()
        {
            return this._index;
        }

        /// <summary>
        /// Uses HarnessGet, the read path, so no edit check is involved.
        /// </summary>
        internal unsafe tfecad.SocketInfo* Get()
        {
            return global::Module1.GetHarnessSocketInfo(this._owner.HarnessGet, this._index);
        }

        /// <summary>
        /// CheckEdit runs before the editable harness is fetched, so every setter and removal here
        /// passes the owner's edit check first.
        /// </summary>
        internal unsafe tfecad.SocketInfo* Set()
        {
            this._owner.CheckEdit();
            return global::Module1.GetHarnessSocketInfo(this._owner.HarnessSet, this._index);
        }
    }
}
