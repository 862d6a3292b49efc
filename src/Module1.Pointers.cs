internal partial class Module1 {
    /// <summary>
    /// Swaps in a new pointer and hands back the old one: the slot _Val receives the value stored
    /// at _New_val, and the value _Val held before is returned as a GeomFix pointer. Both slots are
    /// read and written as 64-bit longs, so this assumes 8-byte pointers. The writes are plain
    /// stores with no interlocked operation. _New_val itself is left unchanged, so both slots hold
    /// the same address afterwards.
    /// </summary>
    internal static unsafe SelroLia.GeomFixes.GeomFix* ExchangeGeomFixPointer(SelroLia.GeomFixes.GeomFix** _Val, void** _New_val) {
        // The old value must be captured before the store below overwrites the slot; reversing the
        // order would return the new pointer instead of the previous one.
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (SelroLia.GeomFixes.GeomFix*)previous;
    }

    /// <summary>
    /// Returns the pointer it is given without reading through it, so a null argument comes back as
    /// null.
    /// </summary>
    internal static unsafe tf3d.FacetClosestPoint.Result* ReturnFacetResultPointer(tf3d.FacetClosestPoint.Result* _Val) {
        return _Val;
    }

    /// <summary>
    /// Identity on a Vector3 pointer; the pointed-to vector is neither read nor copied.
    /// </summary>
    internal static unsafe TFM.Vector3* ReturnVector3ArgPointer(TFM.Vector3* _Arg) {
        return _Arg;
    }

    internal static unsafe TFM.Vector3* ReturnVector3ValPointer(TFM.Vector3* _Val) {
        return _Val;
    }

    internal static unsafe TFM.Vector3* ReturnVector3AltPointer(TFM.Vector3* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Hands back the same Blob60Int37 address; nothing at that address is touched.
    /// </summary>
    internal static unsafe NativeLayouts.Blob60Int37* ReturnPointPointer(NativeLayouts.Blob60Int37* _Val) {
        return _Val;
    }

    internal static unsafe tf3d.openapi.RayInfo* ReturnRayInfoArgPointer(tf3d.openapi.RayInfo* _Arg) {
        return _Arg;
    }

    internal static unsafe tf3d.openapi.RayInfo* ReturnRayInfoValPointer(tf3d.openapi.RayInfo* _Val) {
        return _Val;
    }

    /// <summary>
    /// Works one level of indirection up: the slot address is returned, not the RayInfo pointer
    /// stored in it.
    /// </summary>
    internal static unsafe tf3d.openapi.RayInfo** ReturnRayInfoPointerSlot(tf3d.openapi.RayInfo** _Arg) {
        return _Arg;
    }

    internal static unsafe tf3d.openapi.RayInfo* ReturnRayInfoAltPointer(tf3d.openapi.RayInfo* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the pw block as a NativeBlock39 and passes it to lzz. The cast only changes the
    /// pointer type, so lzz works on the same bytes starting at the same address.
    /// </summary>
    internal static unsafe void ReleasePwAsBase(NativeLayouts.pw* self) {
        lzz((NativeLayouts.NativeBlock39*)self);
    }

    /// <summary>
    /// Same pattern as ReleasePwAsBase: the NativeBlock11 address goes to lzz unchanged, typed as
    /// NativeBlock39.
    /// </summary>
    internal static unsafe void ReleasePxAsBase(NativeLayouts.NativeBlock11* self) {
        lzz((NativeLayouts.NativeBlock39*)self);
    }

    internal static unsafe void ReleasePyAsBase(NativeLayouts.NativeBlock6* self) {
        lzz((NativeLayouts.NativeBlock39*)self);
    }

    internal static unsafe void ReleasePzAsBase(NativeLayouts.NativeBlock8* self) {
        lzz((NativeLayouts.NativeBlock39*)self);
    }

    internal static unsafe void ReleaseQaAsBase(NativeLayouts.NativeBlock4* self) {
        lzz((NativeLayouts.NativeBlock39*)self);
    }

    internal static unsafe void ReleaseQbAsBase(NativeLayouts.NativeBlock25* self) {
        lzz((NativeLayouts.NativeBlock39*)self);
    }

    /// <summary>
    /// Unlike the lzz-based release helpers above, this one passes its block to lzx, typed as
    /// NativeBlock96.
    /// </summary>
    internal static unsafe void ReleaseQdAsBase(NativeLayouts.qd* self) {
        lzx((NativeLayouts.NativeBlock96*)self);
    }

    /// <summary>
    /// Calls mat with self reinterpreted as a WordDot and the two source pointers, then returns
    /// self. The caller gets back the same address it passed in, which allows the call to be
    /// chained.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock133* AssignQhMatrix(NativeLayouts.NativeBlock133* self, NativeLayouts.PentadNexus* first, NativeLayouts.PairJuniper* second) {
        mat((NativeLayouts.WordDot*)self, first, second);
        return self;
    }

    /// <summary>
    /// Runs mad on the 16-byte block, then frees the memory only when bit 0 of flags is set. For
    /// example, flags = 1 cleans up and releases the 16 bytes, while flags = 0 only cleans up and
    /// leaves the storage to its owner. Either way the original address is returned, and after a
    /// free it no longer refers to live memory.
    /// </summary>
    internal static unsafe void* DeletePvBuffer(NativeLayouts.NativeValue16* self, uint flags) {
        mad(self);
        // Only the lowest bit is tested; flags = 2 (binary 10) counts as "do not free", and flags
        // = 3 counts as "free".
        if (((int)flags & 1) != 0) {
            delete((void*)self, 16u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Forwards the in_place_t tag and the int pointer to mau, with self typed as NativeBlock37,
    /// and returns self so the caller keeps the same address.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock24* ConstructEjInPlace(NativeLayouts.NativeBlock24* self, NativeLayouts.in_place_t tag, int* value) {
        mau((NativeLayouts.NativeBlock37*)self, tag, value);
        return self;
    }

    internal static unsafe NativeLayouts.Blob8Int06* ReturnCvPointer(NativeLayouts.Blob8Int06* _Arg) {
        return _Arg;
    }

    internal static unsafe tf3d.FacetOptions* ReturnFacetOptionsPointer(tf3d.FacetOptions* _Val) {
        return _Val;
    }

    /// <summary>
    /// Identity on a FacetParams pointer; no field of the struct is read.
    /// </summary>
    internal static unsafe FacetParams* ReturnFacetParamsPointer(FacetParams* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeValue16* ReturnPvArgPointer(NativeLayouts.NativeValue16* _Arg) {
        return _Arg;
    }

    internal static unsafe TFM.Matrix4* ReturnMatrix4ArgPointer(TFM.Matrix4* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeValue16* ReturnPvAltPointer(NativeLayouts.NativeValue16* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.Blob8Int05* ReturnQiPointer(NativeLayouts.Blob8Int05* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PairJuniper* ReturnQlPointer(NativeLayouts.PairJuniper* _Val) {
        return _Val;
    }

    internal static unsafe void ReleaseQqAsBase(NativeLayouts.PairMantle* self) {
        mav((NativeLayouts.qp*)self);
    }

    /// <summary>
    /// Returns the address of a Matrix4d pointer slot unchanged; the matrix itself is not reached.
    /// </summary>
    internal static unsafe TFM.SSE.Matrix4d** ReturnMatrix4dPointerSlot(TFM.SSE.Matrix4d** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeValue16* ReturnPvValPointer(NativeLayouts.NativeValue16* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PentadNexus** ReturnQkPointerSlot(NativeLayouts.PentadNexus** _Arg) {
        return _Arg;
    }

    internal static unsafe TFM.Matrix4* ReturnMatrix4ValPointer(TFM.Matrix4* _Val) {
        return _Val;
    }

    /// <summary>
    /// Same exchange as ExchangeGeomFixPointer, but for PentadNexus slots, and the new value also
    /// comes from a typed PentadNexus slot. The previous pointer is returned, and both slots end up
    /// holding the new address.
    /// </summary>
    internal static unsafe NativeLayouts.PentadNexus* ExchangeQkPointer(NativeLayouts.PentadNexus** _Val, NativeLayouts.PentadNexus** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.PentadNexus*)previous;
    }

    internal static unsafe tf3d.FacetBody* ReturnFacetBodyArgPointer(tf3d.FacetBody* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Variant of ExchangeQkPointer whose source slot is typed void**; the eight bytes are copied
    /// as-is, so whatever address that slot holds is stored unchanged as a PentadNexus pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PentadNexus* ExchangeQkWithVoid(NativeLayouts.PentadNexus** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.PentadNexus*)previous;
    }

    /// <summary>
    /// Orders two ints by signed value; the self argument is never used. The bool is marshalled as
    /// a single unsigned byte (U1), so native callers see 1 for true and 0 for false. Equal values
    /// give false, which makes this a strict ordering.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessThanInt(NativeLayouts.ev* self, int* _Left, int* _Right) {
        // The int comparison is turned into a byte 0 or 1 and then compared with zero; the outcome
        // matches a plain *_Left < *_Right.
        return (byte)(*_Left < *_Right ? 1 : 0) != 0;
    }

    internal static unsafe void ReleaseQsAsBase(NativeLayouts.qs* self) {
        may((NativeLayouts.qt*)self);
    }

    internal static unsafe NativeLayouts.PentadNexus** ReturnQkSlotAlt(NativeLayouts.PentadNexus** _Val) {
        return _Val;
    }

    internal static unsafe tf3d.FacetBody* ReturnFacetBodyValPointer(tf3d.FacetBody* _Val) {
        return _Val;
    }

    internal static unsafe tf3d.FacetBody* ReturnFacetBodyAltPointer(tf3d.FacetBody* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.PairJuniper* ReturnQlAltPointer(NativeLayouts.PairJuniper* _Val) {
        return _Val;
    }

    /// <summary>
    /// Calls maw on the FacetBody, then frees 152 bytes when bit 0 of flags is set. flags = 1
    /// destroys and releases; flags = 0 destroys only. The same address is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteFacetBody(tf3d.FacetBody* self, uint flags) {
        maw(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 152u);
        }
        return (void*)self;
    }

    internal static unsafe NativeLayouts.PentadNexus** ReturnQkArgSlot(NativeLayouts.PentadNexus** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.qs* ReturnQsPointer(NativeLayouts.qs* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.ev* ReturnEvPointer(NativeLayouts.ev* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Overload taking a placement tag; its body is empty, so none of the three arguments is acted
    /// on and no memory is released.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, af.__clr_placement_new_t placement) {
    }

    internal static unsafe int* ReturnIntArgPointer(int* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Unpacks a colour stored as 0x00BBGGRR: the low byte is red, the next byte green and the
    /// third byte blue. The top byte is dropped, and the three-argument FromArgb sets alpha to 255.
    /// Example: 0x00336699 gives R = 0x99, G = 0x66, B = 0x33.
    /// </summary>
    internal static System.Drawing.Color UintToColor(uint color) {
        // Green is isolated by keeping the low 16 bits and shifting right by 8. For 0x00336699
        // that gives 0x6699 >> 8 = 0x66.
        return System.Drawing.Color.FromArgb((int)(byte)color, (int)(byte)((uint)(ushort)color >> 8), (int)(byte)(color >> 16));
    }

    /// <summary>
    /// Inverse of UintToColor: packs red into bits 0–7, green into bits 8–15 and blue into bits
    /// 16–23. Alpha is discarded and the top byte is always zero. Example: R = 0x99, G = 0x66, B =
    /// 0x33 gives 0x00336699, which UintToColor turns back into the same RGB.
    /// </summary>
    internal static uint ColorToUint(System.Drawing.Color color) {
        int redGreen;
        int red = (int)color.R;
        // Green is shifted past the 8 red bits before the OR; the two fields cannot overlap
        // because each component is at most 255.
        redGreen = (int)color.G << 8 | red;
        // Blue is placed at bit 16, completing the 24-bit value; nothing is ever written to bits
        // 24–31.
        return (uint)color.B << 16 | (uint)redGreen;
    }

    /// <summary>
    /// Allocates 64 bytes, initialises them through mcr with the callback, and returns the address
    /// as a long. If the allocation yields null, mcr is skipped and 0 is returned. If mcr throws,
    /// the finally block frees the 64 bytes before the exception leaves, so a half-built object is
    /// never left allocated.
    /// </summary>
    internal static unsafe long CreateInternalEventMethod(NativeLayouts.qx* callback) {
        mnp3d.InternalEventMethod* method = (mnp3d.InternalEventMethod*)@new(64u);
        bool completed = false;
        mnp3d.InternalEventMethod* result;
        try {
            // The null check keeps mcr from running on a failed allocation; in that case result is
            // null and the method returns 0.
            if (method != null) {
                mcr((NativeLayouts.qx*)method, callback);
                result = method;
            } else {
                result = null;
            }
            // completed is set only after mcr returns normally, so it stays false exactly when an
            // exception escapes the try block.
            completed = true;
        } finally {
            // On the exception path the block is released with the same 64-byte size it was
            // allocated with; on the normal path ownership passes to the caller through the
            // returned long.
            if (!completed) {
                delete((void*)method, 64u);
            }
        }
        // The pointer is widened to a 64-bit long; a caller must turn it back into a pointer
        // before use.
        return (long)result;
    }

    /// <summary>
    /// Reads the eight bytes at root as a GCHandle value and returns the handle's target as a
    /// Manipulator. Converting a zero IntPtr to GCHandle throws InvalidOperationException, so this
    /// must not run after FreeGcHandle has zeroed the slot. The cast throws InvalidCastException if
    /// the target is some other type.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe SelroLia.Model.Model3D.Visual.Manipulators.Manipulator GetManipulatorFromHandle(rf* root) {
        // The first eight bytes of root hold the handle value; root itself is not the handle.
        System.IntPtr handlePointer = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (SelroLia.Model.Model3D.Visual.Manipulators.Manipulator)handle.Target;
    }

    internal static unsafe mnp3d.am.__l2.qy* ReturnQyPointer(mnp3d.am.__l2.qy* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.al.__l2.qz* ReturnQzPointer(mnp3d.al.__l2.qz* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.ak.__l5.ra* ReturnRaPointer(mnp3d.ak.__l5.ra* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.ak.__l9.rb* ReturnRbPointer(mnp3d.ak.__l9.rb* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same sequence as GetManipulatorFromHandle: it reads the eight bytes at root, converts them
    /// to a GCHandle and casts Target to Manipulator. The same zero-slot and wrong-type exceptions
    /// apply.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe SelroLia.Model.Model3D.Visual.Manipulators.Manipulator GetManipulatorFromHandleAlt(rf* root) {
        System.IntPtr handlePointer = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (SelroLia.Model.Model3D.Visual.Manipulators.Manipulator)handle.Target;
    }

    /// <summary>
    /// Releases the GCHandle whose value sits at root and then stores 0 in that slot. Zeroing the
    /// slot after Free means a later read sees an empty slot rather than a stale handle value, and
    /// GetManipulatorFromHandle would then throw instead of following a released handle.
    /// </summary>
    [
        System.Security.SecurityCritical,
        System.Diagnostics.DebuggerStepThrough
    ]
    internal static unsafe void FreeGcHandle(rf* root) {
        System.IntPtr handlePointer = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        // Free is called on a local copy of the handle; the slot at root is cleared explicitly
        // right after, because Free alone does not change the stored value.
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Counterpart of CreateInternalEventMethod: runs mcg on the object, then frees the same 64
    /// bytes when bit 0 of flags is set, and returns the address.
    /// </summary>
    internal static unsafe void* DeleteInternalEventMethod(mnp3d.InternalEventMethod* self, uint flags) {
        mcg((NativeLayouts.qx*)self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 64u);
        }
        return (void*)self;
    }

    internal static unsafe mnp3d.InternalEventMethod** ReturnInternalEventMethodSlot(mnp3d.InternalEventMethod** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.ri* ReturnRiPointer(NativeLayouts.ri* self) {
        return self;
    }

    internal static unsafe double** ReturnDoubleSlot(double** _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.al.__l2.qz* ReturnQzValPointer(mnp3d.al.__l2.qz* _Val) {
        return _Val;
    }

    /// <summary>
    /// Passes the qz object to iqs; the qy release helper below uses the same iqs.
    /// </summary>
    internal static unsafe void ReleaseQzObject(mnp3d.al.__l2.qz* _Obj) {
        iqs(_Obj);
    }

    internal static unsafe mnp3d.al.__l2.qz* ReturnQzArgPointer(mnp3d.al.__l2.qz* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.am.__l2.qy* ReturnQyValPointer(mnp3d.am.__l2.qy* _Val) {
        return _Val;
    }

    internal static unsafe void ReleaseQyObject(mnp3d.am.__l2.qy* _Obj) {
        iqs(_Obj);
    }

    internal static unsafe mnp3d.am.__l2.qy* ReturnQyArgPointer(mnp3d.am.__l2.qy* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.rd* ReturnRdPointer(NativeLayouts.rd* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.al.__l2.qz* ReturnQzAltPointer(mnp3d.al.__l2.qz* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.am.__l2.qy* ReturnQyAltPointer(mnp3d.am.__l2.qy* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.ak.__l9.rb* ReturnRbValPointer(mnp3d.ak.__l9.rb* _Val) {
        return _Val;
    }

    /// <summary>
    /// Sends the rb object to iqv, whereas ReleaseRaObject uses iqu and the qy and qz helpers use
    /// iqs.
    /// </summary>
    internal static unsafe void ReleaseRbObject(mnp3d.ak.__l9.rb* _Obj) {
        iqv(_Obj);
    }

    internal static unsafe mnp3d.ak.__l9.rb* ReturnRbArgPointer(mnp3d.ak.__l9.rb* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.ak.__l5.ra* ReturnRaValPointer(mnp3d.ak.__l5.ra* _Val) {
        return _Val;
    }

    internal static unsafe void ReleaseRaObject(mnp3d.ak.__l5.ra* _Obj) {
        iqu(_Obj);
    }

    internal static unsafe mnp3d.ak.__l5.ra* ReturnRaArgPointer(mnp3d.ak.__l5.ra* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.ak.__l9.rb* ReturnRbAltPointer(mnp3d.ak.__l9.rb* _Arg) {
        return _Arg;
    }

    internal static unsafe mnp3d.ak.__l5.ra* ReturnRaAltPointer(mnp3d.ak.__l5.ra* _Arg) {
        return _Arg;
    }

    internal static unsafe double* ReturnDoubleValPointer(double* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.dp* ReturnDpPointer(NativeLayouts.dp* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.ru* ReturnRuPointer(NativeLayouts.ru* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.rt* ReturnRtPointer(NativeLayouts.rt* _Arg) {
        return _Arg;
    }

    internal static unsafe int* ReturnIntValPointer(int* _Val) {
        return _Val;
    }

    /// <summary>
    /// Runs lxa on the SharedEntityPtr and frees its 8 bytes when bit 0 of flags is set; the
    /// address comes back either way.
    /// </summary>
    internal static unsafe void* DeleteSharedEntityPtr(tfpk.SharedEntityPtr* self, uint flags) {
        lxa(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 8u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same destroy-then-maybe-free sequence for a vector_point: kxt runs first, and the 24-byte
    /// block is freed only for odd flags.
    /// </summary>
    internal static unsafe void* DeleteVectorPoint(vector_point* self, uint flags) {
        kxt(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 24u);
        }
        return (void*)self;
    }

    internal static unsafe int* ReturnIntAltPointer(int* _Arg) {
        return _Arg;
    }

    internal static unsafe Orientation3DData** ReturnOrientationDataSlot(Orientation3DData** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a managed Parameter from a native joint. For a null joint it returns null without
    /// touching param or unit. Otherwise lho supplies a double from param and unit, lhn supplies a
    /// kind narrowed to short, and lhq supplies the joint's object handle. aux_Get_Parameter
    /// receives all three. param is not checked for null before use.
    /// </summary>
    internal static unsafe SelroLia.Model.Parameter GetJointParameter(tf3d.metalware.Joint* joint, tfaux.RealParameter* param, tftypes.Unit* unit) {
        if (joint == null) {
            return null;
        }
        System.IntPtr objectHandle;
        short kind;
        // The unit pointer goes only to lho, so only the numeric value depends on it; the kind and
        // the handle are computed without it.
        double value = lho(param, unit);
        // lhn's result is cast to short, so only its low 16 bits reach aux_Get_Parameter; for
        // instance, 65537 would arrive as 1.
        kind = (short)lhn(param);
        // The joint is treated as a CTFObject for lhq, and the returned value is wrapped as an
        // IntPtr.
        objectHandle = new System.IntPtr((void*)lhq((CTFObject*)joint));
        return SelroLia.Model.Model3D.AuxGetParam.aux_Get_Parameter(objectHandle, value, kind);
    }

    internal static unsafe void ReleaseMetalwareTk(tf3d.metalware.tk* self) {
        lhu((TFReference.RefContArray*)self);
    }

    internal static unsafe tfaux.RealParameter* ReturnRealParameterPointer(tfaux.RealParameter* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeBlock27* ConstructEcInPlace(NativeLayouts.NativeBlock27* self, NativeLayouts.in_place_t tag, tfaux.RealParameter* value) {
        miv((NativeLayouts.NativeBlock41*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Unsigned counterpart of IsLessThanInt. For the same bits the two can disagree: 0xFFFFFFFF
    /// and 1 give false here (4294967295 is not less than 1), while the signed version sees -1 &lt;
    /// 1 and gives true. The self argument is unused.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessThanUint(NativeLayouts.he* self, uint* _Left, uint* _Right) {
        // The parameters are already typed uint*, so the extra uint* casts leave the comparison
        // unchanged.
        return (byte)(*(uint*)_Left < *(uint*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same signed comparison as IsLessThanInt, taking a he pointer as self instead of an ev
    /// pointer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessThanInt2(NativeLayouts.he* self, int* _Left, int* _Right) {
        return (byte)(*_Left < *_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same value, kind and handle gathering as GetBeamParameter. The resulting Parameter is then
    /// wrapped in a JointParameter together with mmo(param). A null beamOper returns null before
    /// param is read.
    /// </summary>
    internal static unsafe SelroLia.Model.Model3D.Beam.JointParameter GetBeamJointParameter(tf3d.metalware.BeamOper* beamOper, tfaux.RealParameter* param, tftypes.Unit* unit) {
        if (beamOper == null) {
            return null;
        }
        System.IntPtr objectHandle;
        short kind;
        double value = lho(param, unit);
        kind = (short)lhn(param);
        objectHandle = new System.IntPtr((void*)lhq((CTFObject*)beamOper));
        // mmo runs after aux_Get_Parameter; both read the same param pointer.
        return new SelroLia.Model.Model3D.Beam.JointParameter(SelroLia.Model.Model3D.AuxGetParam.aux_Get_Parameter(objectHandle, value, kind), mmo(param));
    }

    /// <summary>
    /// Beam version of GetJointParameter: a null beamOper returns null, otherwise the value from
    /// lho with the unit, the short kind from lhn and the lhq handle are passed to
    /// aux_Get_Parameter.
    /// </summary>
    internal static unsafe SelroLia.Model.Parameter GetBeamParameter(tf3d.metalware.BeamOper* beamOper, tfaux.RealParameter* param, tftypes.Unit* unit) {
        if (beamOper == null) {
            return null;
        }
        System.IntPtr objectHandle;
        short kind;
        double value = lho(param, unit);
        kind = (short)lhn(param);
        objectHandle = new System.IntPtr((void*)lhq((CTFObject*)beamOper));
        return SelroLia.Model.Model3D.AuxGetParam.aux_Get_Parameter(objectHandle, value, kind);
    }

    /// <summary>
    /// Takes the object handle from the caller rather than deriving it, and passes null as the unit
    /// to lho. The value is therefore produced without any unit, unlike the joint and beam
    /// variants.
    /// </summary>
    internal static unsafe SelroLia.Model.Parameter GetRealParameter(System.IntPtr objectHandle, tfaux.RealParameter* param) {
        return SelroLia.Model.Model3D.AuxGetParam.aux_Get_Parameter(objectHandle, lho(param, null), (short)lhn(param));
    }

    /// <summary>
    /// Hands the tm block to lfr, typed as ATL.cn.
    /// </summary>
    internal static unsafe void ReleaseTmObject(NativeLayouts.tm* self) {
        lfr((ATL.cn*)self);
    }

    /// <summary>
    /// Shares lhu with ReleaseMetalwareTk and the tq and tt release helpers, each retyped as
    /// TFReference.RefContArray.
    /// </summary>
    internal static unsafe void ReleaseMetalwareTp(tf3d.metalware.tp* self) {
        lhu((TFReference.RefContArray*)self);
    }

    internal static unsafe void ReleaseReferenceTq(TFReference.tq* self) {
        lhu((TFReference.RefContArray*)self);
    }

    internal static unsafe void ReleaseReferenceTt(TFReference.tt* self) {
        lhu((TFReference.RefContArray*)self);
    }

    /// <summary>
    /// Pointer exchange for CEditFragment slots: the new value is written into _Val and the old one
    /// is returned. It uses the same 64-bit, non-interlocked copy as the other Exchange helpers.
    /// </summary>
    internal static unsafe CEditFragment* ExchangeEditFragment(CEditFragment** _Val, CEditFragment** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (CEditFragment*)previous;
    }

    internal static unsafe tfcae.ap.RegionHolder** ReturnRegionHolderSlot(tfcae.ap.RegionHolder** _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.ap.RegionHolder** ReturnRegionHolderAltSlot(tfcae.ap.RegionHolder** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.Blob16Long79* ReturnUaPointer(NativeLayouts.Blob16Long79* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Swaps two IGeometryRegion pointer slots by value. When the slots are the same address the
    /// swap leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapGeometryRegions(tfcae.IGeometryRegion** _Left, tfcae.IGeometryRegion** _Right) {
        // The left value is saved first because the next store overwrites it; without the
        // temporary, both slots would end up holding the right pointer.
        tfcae.IGeometryRegion* temp = (tfcae.IGeometryRegion*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    internal static unsafe tfcae.ap.RegionHolder*** ReturnRegionHolderDoubleSlot(tfcae.ap.RegionHolder*** _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.ap.RegionHolder** ReturnRegionHolderValSlot(tfcae.ap.RegionHolder** _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.Blob16Long79* ReturnUaValPointer(NativeLayouts.Blob16Long79* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.Blob16Long79* ReturnUaArgPointer(NativeLayouts.Blob16Long79* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Runs mno on the 16-byte Blob16Long79, frees it when bit 0 of flags is set, and returns the
    /// address.
    /// </summary>
    internal static unsafe void* DeleteUa(NativeLayouts.Blob16Long79* self, uint flags) {
        mno(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 16u);
        }
        return (void*)self;
    }

    internal static unsafe NativeLayouts.Blob16Long79* ReturnUaAltPointer(NativeLayouts.Blob16Long79* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.Blob8Long131* ReturnUgPointer(NativeLayouts.Blob8Long131* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Calls mqf with self as a WordNonce and the two input pointers, then returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock114* ConstructUyInPlace(NativeLayouts.NativeBlock114* self, NativeLayouts.QuadRelay* first, NativeLayouts.PairYarrow* second) {
        mqf((NativeLayouts.WordNonce*)self, first, second);
        return self;
    }

    internal static unsafe NativeLayouts.WordHandle* ConstructUhInPlace(NativeLayouts.WordHandle* self, NativeLayouts.SeptetMosaic* first, NativeLayouts.PairOasis* second) {
        mqe((NativeLayouts.WordShard*)self, first, second);
        return self;
    }

    internal static unsafe NativeLayouts.ve* ReturnVePointer(NativeLayouts.ve* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.hl* ReturnHlPointer(NativeLayouts.hl* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.dp* ReturnDpValPointer(NativeLayouts.dp* _Val) {
        return _Val;
    }

    internal static unsafe tfcae.I_FEA_Analysis_Mesh** ReturnFeaMeshSlot(tfcae.I_FEA_Analysis_Mesh** _Arg) {
        return _Arg;
    }

    internal static unsafe int** ReturnIntSlot(int** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.ux* ReturnUxPointer(NativeLayouts.ux* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.ep* ReturnEpPointer(NativeLayouts.ep* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.hm* ReturnHmPointer(NativeLayouts.hm* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.Blob24Long34* ReturnUnPointer(NativeLayouts.Blob24Long34* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PairOasis* ReturnVbPointer(NativeLayouts.PairOasis* _Val) {
        return _Val;
    }

    /// <summary>
    /// Replaces the mesh pointer in _Val with the eight bytes stored at _New_val and returns the
    /// mesh pointer that was there before. The source slot is typed void**, so no type check
    /// applies to the new value.
    /// </summary>
    internal static unsafe tfcae.I_FEA_Analysis_Mesh* ExchangeFeaMesh(tfcae.I_FEA_Analysis_Mesh** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (tfcae.I_FEA_Analysis_Mesh*)previous;
    }

    internal static unsafe NativeLayouts.PairYarrow* ReturnEoPointer(NativeLayouts.PairYarrow* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PairYarrow* ReturnEoAltPointer(NativeLayouts.PairYarrow* _Val) {
        return _Val;
    }

    /// <summary>
    /// Reinterprets the PairFern as a vj and passes it to mqg.
    /// </summary>
    internal static unsafe void ReleaseVnObject(NativeLayouts.PairFern* self) {
        mqg((NativeLayouts.vj*)self);
    }

    internal static unsafe NativeLayouts.QuadRelay** ReturnFgSlot(NativeLayouts.QuadRelay** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.QuadRelay* ExchangeFgPointer(NativeLayouts.QuadRelay** _Val, NativeLayouts.QuadRelay** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.QuadRelay*)previous;
    }

    internal static unsafe NativeLayouts.ev* ReturnEvAltPointer(NativeLayouts.ev* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.QuadRelay* ExchangeFgWithVoid(NativeLayouts.QuadRelay** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.QuadRelay*)previous;
    }

    internal static unsafe NativeLayouts.PairOasis* ReturnVbAltPointer(NativeLayouts.PairOasis* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.QuadRelay** ReturnFgAltSlot(NativeLayouts.QuadRelay** _Val) {
        return _Val;
    }

    /// <summary>
    /// Calls ReleaseCo and then frees the 16 bytes when bit 0 of flags is set. The address is
    /// returned whether or not it was freed.
    /// </summary>
    internal static unsafe void* DeleteCo(NativeLayouts.Blob16Long52* self, uint flags) {
        ReleaseCo(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 16u);
        }
        return (void*)self;
    }

    internal static unsafe NativeLayouts.QuadRelay** ReturnFgArgSlot(NativeLayouts.QuadRelay** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Three-way comparison of two 64-bit unsigned values: equal gives cfr, smaller left gives cfs,
    /// and larger left gives cft. For example, 5 against 9 yields cfs, 9 against 5 yields cft, and
    /// 7 against 7 yields cfr.
    /// </summary>
    internal static unsafe NativeLayouts.strong_ordering CompareUlongOrdering(ulong* _Left, ulong* _Right) {
        NativeLayouts.strong_ordering result;
        ulong right;
        // The value is read through a long pointer and converted back to ulong. The bits are
        // unchanged, so 0xFFFFFFFFFFFFFFFF still counts as the largest value, not as -1.
        ulong left = (ulong)(*(long*)_Left);
        right = (ulong)(*(long*)_Right);
        if (left == right) {
            result = cfr;
        } else {
            NativeLayouts.strong_ordering ordering;
            // Equality has already been ruled out here, so the only cases left are strictly less
            // and strictly greater.
            if (left < right) {
                ordering = cfs;
            } else {
                ordering = cft;
            }
            result = ordering;
        }
        return result;
    }

    internal static unsafe uint* ReturnUintPointer(uint* _Arg) {
        return _Arg;
    }

    internal static unsafe int* ReturnIntArgAltPointer(int* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.kj* ReturnKjPointer(NativeLayouts.kj* _Arg) {
        return _Arg;
    }

    internal static unsafe j.ArrayParticleGenerator.Particle* ReturnParticlePointer(j.ArrayParticleGenerator.Particle* _Arg) {
        return _Arg;
    }

    internal static unsafe j.k.__l2.vt* ReturnVtPointer(j.k.__l2.vt* _Arg) {
        return _Arg;
    }

    internal static unsafe j.ArrayParticleGenerator.Particle* ReturnParticleAltPointer(j.ArrayParticleGenerator.Particle* _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.SLGeneratorOptions* ReturnSlGeneratorOptionsPointer(tfcae.SLGeneratorOptions* _Arg) {
        return _Arg;
    }

    internal static unsafe j.ArrayParticleGenerator* ReturnParticleGeneratorPointer(j.ArrayParticleGenerator* _Val) {
        return _Val;
    }

    internal static unsafe tfcae.WrapperOfObjects.OutOfDomainColoringMode* ReturnColoringModePointer(tfcae.WrapperOfObjects.OutOfDomainColoringMode* _Arg) {
        return _Arg;
    }

    internal static unsafe FacetParamType* ReturnFacetParamTypePointer(FacetParamType* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.kj* ReturnKjAltPointer(NativeLayouts.kj* _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.WrapperOfObjects* ReturnWrapperOfObjectsPointer(tfcae.WrapperOfObjects* _Val) {
        return _Val;
    }

    /// <summary>
    /// Runs izz on the LocalFeaResultParameters and frees 152 bytes when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteLocalFeaResultParameters(j.LocalFeaResultParameters* self, uint flags) {
        izz(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 152u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Retypes the block as _Ref_count_base and passes it to mto; ReleaseWbRefCount does the same
    /// for NativeBlock73.
    /// </summary>
    internal static unsafe void ReleaseWcRefCount(NativeLayouts.NativeBlock72* self) {
        mto((NativeLayouts._Ref_count_base*)self);
    }

    /// <summary>
    /// Destroys through msn and frees 104 bytes for odd flags, returning the address either way.
    /// </summary>
    internal static unsafe void* DeleteFeaResultParameters(tfcae.IFeaResultParameters* self, uint flags) {
        msn(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 104u);
        }
        return (void*)self;
    }

    internal static unsafe void ReleaseWbRefCount(NativeLayouts.NativeBlock73* self) {
        mto((NativeLayouts._Ref_count_base*)self);
    }

    internal static unsafe NativeLayouts.wi* ReturnWiPointer(NativeLayouts.wi* self) {
        return self;
    }

    internal static unsafe void ReleaseWjObject(NativeLayouts.PairCompass* self) {
        mtn((NativeLayouts.wh*)self);
    }

    /// <summary>
    /// Runs mtm on the WrapperOfObjects and frees 40 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteWrapperOfObjects(tfcae.WrapperOfObjects* self, uint flags) {
        mtm(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 40u);
        }
        return (void*)self;
    }

    internal static unsafe NativeLayouts.PentadHinge** ReturnNmSlot(NativeLayouts.PentadHinge** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.PentadHinge* ExchangeNmWithVoid(NativeLayouts.PentadHinge** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.PentadHinge*)previous;
    }

    internal static unsafe j.k.__l2.vt* ReturnVtValPointer(j.k.__l2.vt* _Val) {
        return _Val;
    }

    internal static unsafe SelroLia.Scene.IDocumentScene** ReturnDocumentSceneSlot(SelroLia.Scene.IDocumentScene** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Reads the scene pointer stored in _Arg1 as a 64-bit value and passes that value, not the
    /// slot address, to msi together with _Obj.
    /// </summary>
    internal static unsafe void AssignDocumentScene(j.k.__l2.vt* _Obj, SelroLia.Scene.IDocumentScene** _Arg1) {
        msi(_Obj, *(long*)_Arg1);
    }

    internal static unsafe j.k.__l2.vt* ReturnVtAltPointer(j.k.__l2.vt* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Swaps two ArrayParticleGenerator pointer slots through a temporary. The left value is saved
    /// before it is overwritten, so neither pointer is lost.
    /// </summary>
    internal static unsafe void SwapParticleGenerators(j.ArrayParticleGenerator** _Left, j.ArrayParticleGenerator** _Right) {
        j.ArrayParticleGenerator* temp = (j.ArrayParticleGenerator*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    /// <summary>
    /// Same three-step swap for WrapperOfObjects slots; only the pointers move, not the objects
    /// they refer to.
    /// </summary>
    internal static unsafe void SwapWrapperOfObjects(tfcae.WrapperOfObjects** _Left, tfcae.WrapperOfObjects** _Right) {
        tfcae.WrapperOfObjects* temp = (tfcae.WrapperOfObjects*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    internal static unsafe j.ArrayParticleGenerator.Particle* ReturnParticleValPointer(j.ArrayParticleGenerator.Particle* _Val) {
        return _Val;
    }

    internal static unsafe j.ArrayParticleGenerator.Particle* ReturnParticleArgPointer(j.ArrayParticleGenerator.Particle* _Arg) {
        return _Arg;
    }

    internal static unsafe j.k.__l2.vt* ReturnVtArgPointer(j.k.__l2.vt* _Arg) {
        return _Arg;
    }

    internal static unsafe j.ArrayParticleGenerator.Particle** ReturnParticleSlot(j.ArrayParticleGenerator.Particle** _Arg) {
        return _Arg;
    }

    internal static unsafe CTFObject** ReturnTfObjectSlot(CTFObject** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.PairUmber* ReturnNlPointer(NativeLayouts.PairUmber* _Val) {
        return _Val;
    }

    /// <summary>
    /// Orders two CTFObject pointers by address, compared as unsigned 64-bit numbers, so the result
    /// follows memory position and not object content. The self argument is unused; equal addresses
    /// give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessTfObject(NativeLayouts.nk* self, CTFObject** _Left, CTFObject** _Right) {
        // Both slots are dereferenced once, so the addresses being compared are the stored object
        // pointers, not the slot locations.
        return (byte)((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Calls mtp with self as a WordStamp and the PentadHinge and PairUmber pointers, then returns
    /// self.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock111* ConstructWeInPlace(NativeLayouts.NativeBlock111* self, NativeLayouts.PentadHinge* first, NativeLayouts.PairUmber* second) {
        mtp((NativeLayouts.WordStamp*)self, first, second);
        return self;
    }

    internal static unsafe CTFObject** ReturnTfObjectArgSlot(CTFObject** _Arg) {
        return _Arg;
    }

    internal static unsafe double* ReturnDoubleArgPointer(double* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.nk* ReturnNkPointer(NativeLayouts.nk* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.PentadHinge** ReturnNmValSlot(NativeLayouts.PentadHinge** _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PentadHinge** ReturnNmArgSlot(NativeLayouts.PentadHinge** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.PairUmber* ReturnNlValPointer(NativeLayouts.PairUmber* _Val) {
        return _Val;
    }

    internal static unsafe CTFObject** ReturnTfObjectValSlot(CTFObject** _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PentadHinge* ExchangeNmPointer(NativeLayouts.PentadHinge** _Val, NativeLayouts.PentadHinge** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.PentadHinge*)previous;
    }

    /// <summary>
    /// Passes the adapter, typed as ee, to lfk.
    /// </summary>
    internal static unsafe void ReleaseParametersAdapter(s.ParametersAdpater* self) {
        lfk((NativeLayouts.ee*)self);
    }

    internal static unsafe NativeLayouts.Blob8Long102* ReturnWyPointer(NativeLayouts.Blob8Long102* _Arg) {
        return _Arg;
    }

    internal static unsafe a.wv* ReturnWvPointer(a.wv* _Arg) {
        return _Arg;
    }

    internal static unsafe s.ParametersAdpater** ReturnParametersAdapterSlot(s.ParametersAdpater** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.ww* ReturnWwPointer(NativeLayouts.ww* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.wt* ReturnWtPointer(NativeLayouts.wt* _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.CSensor** ReturnSensorSlot(tfcae.CSensor** _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.CSensor** ReturnSensorAltSlot(tfcae.CSensor** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.xa* ReturnXaPointer(NativeLayouts.xa* self) {
        return self;
    }

    internal static unsafe NativeLayouts.wt* ReturnWtValPointer(NativeLayouts.wt* _Val) {
        return _Val;
    }

    /// <summary>
    /// Returns whatever double mug computes for _Obj and the uint pointer; this method adds no
    /// logic of its own.
    /// </summary>
    internal static unsafe double ComputeWtValue(NativeLayouts.wt* _Obj, uint* _Arg1) {
        return mug(_Obj, _Arg1);
    }

    internal static unsafe NativeLayouts.wt* ReturnWtArgPointer(NativeLayouts.wt* _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.CSensor** ReturnSensorValSlot(tfcae.CSensor** _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.wt* ReturnWtAltPointer(NativeLayouts.wt* _Arg) {
        return _Arg;
    }

    internal static unsafe tfcae.CSensor*** ReturnSensorDoubleSlot(tfcae.CSensor*** _Arg) {
        return _Arg;
    }

    internal static unsafe TFM.SSE.Vector3d* ReturnVector3dValPointer(TFM.SSE.Vector3d* _Val) {
        return _Val;
    }

    internal static unsafe TFM.SSE.Vector3d** ReturnVector3dSlot(TFM.SSE.Vector3d** _Arg) {
        return _Arg;
    }

    internal static unsafe TFM.SSE.Vector3d* ReturnVector3dArgPointer(TFM.SSE.Vector3d* _Arg) {
        return _Arg;
    }

    internal static unsafe TFM.SSE.Vector3d* ReturnVector3dAltPointer(TFM.SSE.Vector3d* _Arg) {
        return _Arg;
    }

    internal static unsafe tfaux.RealParameter* ReturnRealParameterArgPointer(tfaux.RealParameter* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same signature as ConstructEcInPlace, but it initialises through myd instead of miv; callers
    /// choose between the two by name.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock27* ConstructEcInPlaceAlt(NativeLayouts.NativeBlock27* self, NativeLayouts.in_place_t tag, tfaux.RealParameter* value) {
        myd((NativeLayouts.NativeBlock41*)self, tag, value);
        return self;
    }

    internal static unsafe tfaux.RealParameter* ReturnRealParameterValPointer(tfaux.RealParameter* _Val) {
        return _Val;
    }

    /// <summary>
    /// Retypes the ClashGroups as xy and passes it to nee.
    /// </summary>
    internal static unsafe void ReleaseClashGroups(tf3d.ClashGroups* self) {
        nee((NativeLayouts.xy*)self);
    }

    /// <summary>
    /// Forwards the xj block to ndm as NativeBlock99; ReleaseXnObject uses nds with NativeBlock100
    /// instead.
    /// </summary>
    internal static unsafe void ReleaseXjObject(NativeLayouts.xj* self) {
        ndm((NativeLayouts.NativeBlock99*)self);
    }

    internal static unsafe void ReleaseXnObject(NativeLayouts.xn* self) {
        nds((NativeLayouts.NativeBlock100*)self);
    }

    internal static unsafe NativeLayouts.WordSpool* ConstructXkInPlace(NativeLayouts.WordSpool* self, NativeLayouts.OctetDowel* first, NativeLayouts.PairMoor* second) {
        nef((NativeLayouts.WordMote*)self, first, second);
        return self;
    }

    internal static unsafe NativeLayouts.WordHasp* ConstructXoInPlace(NativeLayouts.WordHasp* self, NativeLayouts.OctetEstuary* first, NativeLayouts.PairNook* second) {
        neg((NativeLayouts.WordSpeck*)self, first, second);
        return self;
    }

    internal static unsafe NativeLayouts.yf* ReturnYfPointer(NativeLayouts.yf* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.ye* ReturnYePointer(NativeLayouts.ye* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.PairMoor* ReturnYaPointer(NativeLayouts.PairMoor* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PairNook* ReturnYcPointer(NativeLayouts.PairNook* _Val) {
        return _Val;
    }

    /// <summary>
    /// Exchange for OctetDowel slots: it stores the pointer from _New_val into _Val and returns the
    /// pointer _Val held before.
    /// </summary>
    internal static unsafe NativeLayouts.OctetDowel* ExchangeXzPointer(NativeLayouts.OctetDowel** _Val, NativeLayouts.OctetDowel** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.OctetDowel*)previous;
    }

    /// <summary>
    /// Same exchange for OctetEstuary slots; the source slot keeps its value, so both slots end up
    /// holding the new pointer.
    /// </summary>
    internal static unsafe NativeLayouts.OctetEstuary* ExchangeYbPointer(NativeLayouts.OctetEstuary** _Val, NativeLayouts.OctetEstuary** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayouts.OctetEstuary*)previous;
    }

    internal static unsafe NativeLayouts.yg* ReturnYgPointer(NativeLayouts.yg* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.Blob32Long32* ReturnXqPointer(NativeLayouts.Blob32Long32* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.Blob32Long33* ReturnXtPointer(NativeLayouts.Blob32Long33* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PairMoor* ReturnYaAltPointer(NativeLayouts.PairMoor* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.PairNook* ReturnYcAltPointer(NativeLayouts.PairNook* _Val) {
        return _Val;
    }

    /// <summary>
    /// Runs neh on the ClashGroup and frees its 32 bytes when bit 0 of flags is set; the original
    /// address is returned.
    /// </summary>
    internal static unsafe void* DeleteClashGroup(tf3d.ClashGroup* self, uint flags) {
        neh(self);
        if (((int)flags & 1) != 0) {
            delete((void*)self, 32u);
        }
        return (void*)self;
    }

    internal static unsafe NativeLayouts.OctetDowel** ReturnXzValSlot(NativeLayouts.OctetDowel** _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.OctetDowel** ReturnXzArgSlot(NativeLayouts.OctetDowel** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayouts.OctetEstuary** ReturnYbValSlot(NativeLayouts.OctetEstuary** _Val) {
        return _Val;
    }

    internal static unsafe NativeLayouts.OctetEstuary** ReturnYbArgSlot(NativeLayouts.OctetEstuary** _Arg) {
        // Returns the OctetEstuary slot address unchanged; the pointer stored in the slot is not
        // read.
        return _Arg;
    }
}
