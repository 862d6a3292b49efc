/*
 * Unsafe helpers that bridge managed code and native memory layouts. Most methods do one of three
 * things: return their pointer argument unchanged under its declared type, exchange or swap values
 * through pointers, or reinterpret a pointer as another layout, pass it to another routine and
 * return the original pointer for chaining. The flag-taking Release methods first run a
 * type-specific routine on the object. Only after that, and only if bit 0 of the flag is set, do
 * they free a block of fixed size, so teardown always comes before freeing. A few helpers reach
 * managed objects: the trimmed-data list accessors go through a GCHandle value stored in the first
 * eight bytes of a native block, and one helper maps a native handle back to a Fragment3D. The
 * comparison helpers either return a bool from an int comparison or pick one of three
 * strong_ordering values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using SelroLia.Model.Model3D.Geometry;

internal partial class Module1
{
    /// <summary>
    /// Runs nei on self, then frees the block only when bit 0 of flag is set. With flag 1 the
    /// object is torn down and freed; with flag 0 it is torn down but its memory stays with the
    /// caller. The same pointer is returned in both cases, so after a freeing call the result must
    /// not be dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseXq(NativeLayouts.Blob32Long32* self, uint flag)
    {
        nei(self);
        // Only the lowest bit is tested: flag 2 behaves like 0 (no free) and flag 3 behaves like 1
        // (free).
        if ((flag & 1)!=0)
        {
            // 32 is the block size handed to the sized delete and has to equal the size the block
            // was allocated with.
            @delete(self, 32);
        }
        return self;
    }
    /// <summary>
    /// Same teardown-then-optional-free order as ReleaseXq, but with nej on a Blob32Long33. The
    /// extra void* cast on the delete call leaves the address unchanged.
    /// </summary>
    internal static unsafe void* ReleaseXt(NativeLayouts.Blob32Long33* self, uint flag)
    {
        nej(self);
        if ((flag & 1) != 0)
        {
            @delete((void*)self, 32);
        }
        return self;
    }
    /// <summary>
    /// Returns _Arg unchanged. The cast targets the type the argument already has, so no conversion
    /// or check takes place. The other Identity helpers in this class follow the same shape for
    /// their own types, including the pointer-to-pointer variants.
    /// </summary>
    internal static unsafe NativeLayouts.Blob32Long33* IdentityXt(NativeLayouts.Blob32Long33* _Arg)
    {
        return (NativeLayouts.Blob32Long33*)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob32Long32* IdentityXq(NativeLayouts.Blob32Long32* _Arg)
    {
        return (NativeLayouts.Blob32Long32*)(_Arg);
    }
    internal static unsafe NativeLayouts.OctetEstuary** IdentityYbPointer(NativeLayouts.OctetEstuary** _Arg)
    {
        return (NativeLayouts.OctetEstuary**)(_Arg);
    }
    internal static unsafe NativeLayouts.OctetDowel** IdentityXzPointer(NativeLayouts.OctetDowel** _Arg)
    {
        return (NativeLayouts.OctetDowel**)(_Arg);
    }
    /// <summary>
    /// Reads the pointer currently in *_Val, overwrites it with the pointer found at *_New_val, and
    /// returns the old one. *_New_val is not cleared, so afterwards the new pointer sits in both
    /// slots. Example: *_Val holds A and *_New_val holds B; afterwards both hold B and A is
    /// returned. Neither _Val nor _New_val may be null, since both are dereferenced.
    /// </summary>
    internal static unsafe NativeLayouts.OctetDowel* ExchangeXzPointer(NativeLayouts.OctetDowel** _Val, void** _New_val)
    {
        void* _Oldval = *_Val;
        *_Val = (NativeLayouts.OctetDowel*)*_New_val;
        return (NativeLayouts.OctetDowel*)_Oldval;
    }
    /// <summary>
    /// Same exchange for OctetEstuary slots. The old value is read before the write, so passing the
    /// same slot for both arguments returns its value and leaves it as it was.
    /// </summary>
    internal static unsafe NativeLayouts.OctetEstuary* ExchangeYbPointer(NativeLayouts.OctetEstuary** _Val, void** _New_val)
    {
        void* _Oldval = *_Val;
        *_Val = (NativeLayouts.OctetEstuary*)*_New_val;
        return (NativeLayouts.OctetEstuary*)_Oldval;
    }
    /// <summary>
    /// Runs nem on self and frees the 16-byte block only when bit 0 of flag is set; the returned
    /// pointer is self either way.
    /// </summary>
    internal static unsafe void* ReleaseYh(NativeLayouts.Blob16Long72* self, uint flag)
    {
        nem(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 16);
        }
        return self;
    }
    /// <summary>
    /// Mirrors ReleaseYh with ndy and the same 16-byte size for the Blob16Long70 layout.
    /// </summary>
    internal static unsafe void* ReleaseXl(NativeLayouts.Blob16Long70* self, uint flag)
    {
        ndy(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 16);
        }
        return self;
    }
    internal static unsafe NativeLayouts.yi* IdentityYi(NativeLayouts.yi* _Arg)
    {
        return (NativeLayouts.yi*)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long72** IdentityYhPointer(NativeLayouts.Blob16Long72** _Arg)
    {
        return (NativeLayouts.Blob16Long72**)(_Arg);
    }
    internal static unsafe NativeLayouts.yj* IdentityYj(NativeLayouts.yj* _Arg)
    {
        return (NativeLayouts.yj*)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long70** IdentityXlPointer(NativeLayouts.Blob16Long70** _Arg)
    {
        return (NativeLayouts.Blob16Long70**)(_Arg);
    }
    /// <summary>
    /// The Ref and Value variants below are plain pass-throughs like the ones above; no layout is
    /// copied and no pointer is dereferenced.
    /// </summary>
    internal static unsafe NativeLayouts.Blob16Long72** IdentityYhPointerRef(NativeLayouts.Blob16Long72** _Arg)
    {
        return (NativeLayouts.Blob16Long72**)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long70** IdentityXlPointerRef(NativeLayouts.Blob16Long70** _Arg)
    {
        return (NativeLayouts.Blob16Long70**)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long72* IdentityYhValue(NativeLayouts.Blob16Long72* _Arg)
    {
        return (NativeLayouts.Blob16Long72*)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long70* IdentityXlValue(NativeLayouts.Blob16Long70* _Arg)
    {
        return (NativeLayouts.Blob16Long70*)(_Arg);
    }
    internal static unsafe NativeLayouts.yp* IdentityYp(NativeLayouts.yp* _Arg)
    {
        return (NativeLayouts.yp*)(_Arg);
    }
    /// <summary>
    /// The Path2Dto3D identities here and below (pointer, handle, slot, ref) all return the same
    /// address they receive.
    /// </summary>
    internal static unsafe Path2Dto3D** IdentityPath2Dto3DPointer(Path2Dto3D** _Arg)
    {
        return (Path2Dto3D**)(_Arg);
    }
    internal static unsafe NativeLayouts.ys* IdentityYs(NativeLayouts.ys* _Arg)
    {
        return (NativeLayouts.ys*)(_Arg);
    }
    /// <summary>
    /// Exchange one level deeper. _Val addresses a slot that holds a Path2Dto3D**. The pointer read
    /// from *_New_val is written into that slot, and the slot's previous content is returned.
    /// </summary>
    internal static unsafe Path2Dto3D** ExchangePath2Dto3DPointer(Path2Dto3D*** _Val, void** _New_val)
    {
        void* _Oldval = *_Val;
        *_Val = (Path2Dto3D**)*_New_val;
        return (Path2Dto3D**)_Oldval;
    }
    internal static unsafe NativeLayouts.yr* IdentityYr(NativeLayouts.yr* _Val)
    {
        return (NativeLayouts.yr*)(_Val);
    }
    internal static unsafe NativeLayouts.ys* IdentityYsValue(NativeLayouts.ys* _Arg)
    {
        return (NativeLayouts.ys*)(_Arg);
    }
    internal static unsafe Path2Dto3D*** IdentityPath2Dto3DPointerPointer(Path2Dto3D*** _Arg)
    {
        return (Path2Dto3D***)(_Arg);
    }
    internal static unsafe Path2Dto3D** IdentityPath2Dto3DHandle(Path2Dto3D** _Arg)
    {
        return (Path2Dto3D**)(_Arg);
    }
    internal static unsafe Path2Dto3D** IdentityPath2Dto3DSlot(Path2Dto3D** _Val)
    {
        return (Path2Dto3D**)(_Val);
    }
    internal static unsafe Path2Dto3D*** IdentityPath2Dto3DPointerRef(Path2Dto3D*** _Arg)
    {
        return (Path2Dto3D***)(_Arg);
    }
    internal static unsafe Path2Dto3D** IdentityPath2Dto3DRef(Path2Dto3D** _Arg)
    {
        return (Path2Dto3D**)(_Arg);
    }
    /// <summary>
    /// Passes self to nqt after reinterpreting the CurveMakeWire pointer as tfpk.yv*, so nqt must
    /// accept a CurveMakeWire read through that layout. Nothing is freed and nothing is returned.
    /// </summary>
    internal static unsafe void ReleaseCurveMakeWire(tfpk.CurveMakeWire* self)
    {
        nqt((tfpk.yv*)self);
    }
    internal static unsafe tfpk.SharedEntityPtr* IdentitySharedEntityPtr(tfpk.SharedEntityPtr* _Arg)
    {
        return (tfpk.SharedEntityPtr*)(_Arg);
    }
    /// <summary>
    /// This PK_INTERVAL_s identity and its Ref, Slot, Value, Copy and pointer variants return the
    /// argument as is; none of them copies the interval itself.
    /// </summary>
    internal static unsafe PK_INTERVAL_s* IdentityPkInterval(PK_INTERVAL_s* _Arg)
    {
        return (PK_INTERVAL_s*)(_Arg);
    }
    internal static unsafe PK_INTERVAL_s* IdentityPkIntervalRef(PK_INTERVAL_s* _Arg)
    {
        return (PK_INTERVAL_s*)(_Arg);
    }
    internal static unsafe PK_INTERVAL_s* IdentityPkIntervalSlot(PK_INTERVAL_s* _Val)
    {
        return (PK_INTERVAL_s*)(_Val);
    }
    internal static unsafe PK_INTERVAL_s** IdentityPkIntervalPointer(PK_INTERVAL_s** _Arg)
    {
        return (PK_INTERVAL_s**)(_Arg);
    }
    internal static unsafe PK_INTERVAL_s* IdentityPkIntervalValue(PK_INTERVAL_s* _Arg)
    {
        return (PK_INTERVAL_s*)(_Arg);
    }
    /// <summary>
    /// Integer exchange: copies *_New_val into *_Val and returns the previous *_Val. Example: *_Val
    /// = 4 and *_New_val = 9 leaves *_Val = 9 and returns 4.
    /// </summary>
    internal static unsafe int ExchangeInt(int* _Val, int* _New_val)
    {
        int _Oldval = *_Val;
        *_Val = *_New_val;
        return _Oldval;
    }
    internal static unsafe tfaux.RealParameter* IdentityAuxRealParameter(tfaux.RealParameter* _Val)
    {
        return (tfaux.RealParameter*)(_Val);
    }
    /// <summary>
    /// Calls ljb with both vectors viewed as NativeLayouts.dd and returns target so calls can be
    /// chained. OpAssignTfObjectIdVector further down has the same shape but calls yxp, so the two
    /// cannot be used interchangeably.
    /// </summary>
    internal static unsafe TFObjectIDVector* AssignTfObjectIdVector(TFObjectIDVector* target, TFObjectIDVector* source)
    {
        ljb((NativeLayouts.dd*)target, (NativeLayouts.dd*)source);
        return target;
    }
    /// <summary>
    /// Pointer exchange for TFObjectID slots: stores the pointer read through _New_val and returns
    /// the one it replaced.
    /// </summary>
    internal static unsafe TFObjectID* ExchangeTfObjectIdPointer(TFObjectID** _Val, void** _New_val)
    {
        void* _Oldval = *_Val;
        *_Val = (TFObjectID*)*_New_val;
        return (TFObjectID*)_Oldval;
    }
    /// <summary>
    /// Reads the first pointer-sized field of the zh block and returns it as a TFObjectID*. _Arg
    /// must point at readable memory at least one pointer wide.
    /// </summary>
    internal static unsafe TFObjectID* LoadTfObjectId(NativeLayouts.zh* _Arg)
    {
        return (*(TFObjectID**)_Arg);
    }
    internal static unsafe TFObjectID** IdentityTfObjectIdPointer(TFObjectID** _Arg)
    {
        return (TFObjectID**)(_Arg);
    }
    internal static unsafe NativeLayouts.eq* IdentityEq(NativeLayouts.eq* _Arg)
    {
        return (NativeLayouts.eq*)(_Arg);
    }
    internal static unsafe TFObjectID** IdentityTfObjectIdPointerRef(TFObjectID** _Arg)
    {
        return (TFObjectID**)(_Arg);
    }
    internal static unsafe TFObjectID* IdentityTfObjectId(TFObjectID* _Arg)
    {
        return (TFObjectID*)(_Arg);
    }
    internal static unsafe TFObjectID** IdentityTfObjectIdSlot(TFObjectID** _Arg)
    {
        return (TFObjectID**)(_Arg);
    }
    internal static unsafe NativeLayouts.dd* IdentityDd(NativeLayouts.dd* _Val)
    {
        return (NativeLayouts.dd*)(_Val);
    }
    internal static unsafe NativeLayouts.eq* IdentityEqRef(NativeLayouts.eq* _Arg)
    {
        return (NativeLayouts.eq*)(_Arg);
    }
    /// <summary>
    /// nxx yields an address that becomes an IntPtr handle, and ModelObject.FromHandle maps that
    /// handle to a managed object. The as cast returns null when no object comes back or the object
    /// is not a Fragment3D, so callers must check for null instead of expecting an exception.
    /// </summary>
    internal static unsafe SelroLia.Model.Model3D.Fragment3D GetFragment3DFromTemp(CTempSubFragmentBase* temp)
    {
        return (SelroLia.Model.ModelObject.FromHandle((new IntPtr(nxx(temp)))) as SelroLia.Model.Model3D.Fragment3D);
    }
    internal static unsafe NativeLayouts.zp* IdentityZp(NativeLayouts.zp* _Val)
    {
        return (NativeLayouts.zp*)(_Val);
    }
    /// <summary>
    /// Runs nwx on self and frees a 40-byte block only when bit 0 of flag is set.
    /// </summary>
    internal static unsafe void* ReleaseZo(NativeLayouts.zo* self, uint flag)
    {
        nwx(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 40);
        }
        return self;
    }
    internal static unsafe NativeLayouts.mt* IdentityMt(NativeLayouts.mt* _Arg)
    {
        return (NativeLayouts.mt*)(_Arg);
    }
    /// <summary>
    /// Character pointer-to-pointer pass-throughs; the strings they reach are neither read nor
    /// copied.
    /// </summary>
    internal static unsafe char** IdentityCharPointer(char** _Val)
    {
        return ((char**)(_Val));
    }
    internal static unsafe char** IdentityCharPointerRef(char** _Arg)
    {
        return ((char**)(_Arg));
    }
    internal static unsafe NativeLayouts.fl* IdentityFl(NativeLayouts.fl* _Val)
    {
        return ((NativeLayouts.fl*)(_Val));
    }
    /// <summary>
    /// Writes value.Value into self through onu, with the fixed trailing arguments -1, 0L and
    /// false. Only when the parameter has a Variable does it go on to link it: the variable's
    /// HandleForGet becomes a FORMULA pointer, ont turns a non-null formula into an index, and onz
    /// stores that index in self viewed as ParameterWithVariable. When Variable is null, onz is not
    /// called and self carries only what onu wrote.
    /// </summary>
    internal static unsafe RealParameter* WriteRealParameter(RealParameter* self, SelroLia.Model.Parameter value)
    {
        onu(self, value.Value, -1, 0L, false);
        if (value.Variable != null)
        {
            // The handle is converted through IntPtr and void* before the FORMULA* cast. Nothing
            // checks the type, so the handle has to refer to a FORMULA layout.
            FORMULA* formula = (FORMULA*)(void*)(IntPtr)((SelroLia.Model.ModelObject)value.Variable).HandleForGet;
            int index;
            // The null check keeps ont from being called with a null formula; in that case index
            // -1 is passed to onz.
            if (formula != null)
            {
                index = ont(formula);
            }
            else
            {
                index = -1;
            }
            onz((ParameterWithVariable*)self, index);
        }
        return self;
    }
    internal static unsafe a.hs* IdentityHs(a.hs* _Arg)
    {
        return (a.hs*)(_Arg);
    }
    internal static unsafe TFM.SSE.Matrix4d* IdentityMatrix4d(TFM.SSE.Matrix4d* _Arg)
    {
        return (TFM.SSE.Matrix4d*)(_Arg);
    }
    internal static unsafe TFMParam.Coordinates* IdentityCoordinates(TFMParam.Coordinates* _Arg)
    {
        return (TFMParam.Coordinates*)(_Arg);
    }
    internal static unsafe RealParameter* IdentityRealParameter(RealParameter* _Arg)
    {
        return (RealParameter*)(_Arg);
    }
    internal static unsafe ad.ae.__l2.zy* IdentityZy(ad.ae.__l2.zy* _Arg)
    {
        return (ad.ae.__l2.zy*)(_Arg);
    }
    /// <summary>
    /// Forwards the tag and int pointer to oqp with self viewed as aae, and returns self.
    /// InsertTiSecondary below has an identical signature but calls oqq, so the two must not be
    /// swapped.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock13* InsertTiPrimary(NativeLayouts.NativeBlock13* self, NativeLayouts.ti tag, int* arg)
    {
        oqp((NativeLayouts.aae*)self, tag, arg);
        return self;
    }
    internal static unsafe NativeLayouts.NativeBlock13* InsertTiSecondary(NativeLayouts.NativeBlock13* self, NativeLayouts.ti tag, int* arg)
    {
        oqq((NativeLayouts.aae*)self, tag, arg);
        return self;
    }
    /// <summary>
    /// This and the following Insert helpers through InsertPiEd share one pattern: self
    /// reinterpreted as aae, a tag passed by value, the pointer argument passed through untouched,
    /// and self returned for chaining.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock13* InsertZvVector3(NativeLayouts.NativeBlock13* self, NativeLayouts.zv tag, TFM.Vector3* arg)
    {
        oqr((NativeLayouts.aae*)self, tag, arg);
        return self;
    }
    /// <summary>
    /// The ee** argument is forwarded as the slot address itself, not the pointer stored in it.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock13* InsertZwEe(NativeLayouts.NativeBlock13* self, NativeLayouts.zw tag, NativeLayouts.ee** arg)
    {
        oqs((NativeLayouts.aae*)self, tag, arg);
        return self;
    }
    internal static unsafe long** IdentityLongPointer(long** _Arg)
    {
        return (long**)(_Arg);
    }
    /// <summary>
    /// Forwards to oqt. Despite the name, this is the Insert routine for the zx tag and is
    /// unrelated to the nqt used by ReleaseCurveMakeWire.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock13* InsertZxAad(NativeLayouts.NativeBlock13* self, NativeLayouts.zx tag, NativeLayouts.aad** arg)
    {
        oqt((NativeLayouts.aae*)self, tag, arg);
        return self;
    }
    internal static unsafe NativeLayouts.NativeBlock13* InsertPiEd(NativeLayouts.NativeBlock13* self, NativeLayouts.pi tag, NativeLayouts.ed** arg)
    {
        oqu((NativeLayouts.aae*)self, tag, arg);
        return self;
    }
    internal static unsafe NativeLayouts.Blob16Long80* IdentityZz(NativeLayouts.Blob16Long80* _Arg)
    {
        return (NativeLayouts.Blob16Long80*)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long81* IdentityAaa(NativeLayouts.Blob16Long81* _Arg)
    {
        return (NativeLayouts.Blob16Long81*)(_Arg);
    }
    internal static unsafe long** IdentityLongPointerRef(long** _Arg)
    {
        return (long**)(_Arg);
    }
    internal static unsafe NativeLayouts.aaf* IdentityAaf(NativeLayouts.aaf* _Arg)
    {
        return (NativeLayouts.aaf*)(_Arg);
    }
    internal static unsafe NativeLayouts.aag* IdentityAag(NativeLayouts.aag* _Arg)
    {
        return (NativeLayouts.aag*)(_Arg);
    }
    internal static unsafe NativeLayouts.fj* IdentityFj(NativeLayouts.fj* _Arg)
    {
        return (NativeLayouts.fj*)(_Arg);
    }

    /// <summary>
    /// Returns _Arg without a cast, which behaves exactly like the cast-based identities.
    /// </summary>
    internal static unsafe NativeLayouts.aah* IdentityAah(NativeLayouts.aah* _Arg)
    {
        return _Arg;
    }
    internal static unsafe ad.ae.__l2.zy* IdentityZyValue(ad.ae.__l2.zy* _Val)
    {
        return (ad.ae.__l2.zy*)(_Val);
    }
    internal static unsafe tfcae.I_ResultVector** IdentityResultVectorPointer(tfcae.I_ResultVector** _Arg)
    {
        return (tfcae.I_ResultVector**)(_Arg);
    }
    /// <summary>
    /// Dereferences _Arg1 and hands opp the I_ResultVector pointer stored in it, not the slot.
    /// _Arg1 must be non-null; the inner pointer is forwarded without a check.
    /// </summary>
    internal static unsafe void AssignResultVector(ad.ae.__l2.zy* _Obj, tfcae.I_ResultVector** _Arg1)
    {
        opp(_Obj, *_Arg1);
    }
    internal static unsafe ad.ae.__l2.zy* IdentityZyRef(ad.ae.__l2.zy* _Arg)
    {
        return (ad.ae.__l2.zy*)(_Arg);
    }
    /// <summary>
    /// Swaps the two pointer slots through a temporary. The objects they point to are not touched,
    /// and passing the same slot twice leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapGeometryData(tfcae.I_GeometryData** _Left, tfcae.I_GeometryData** _Right)
    {
        tfcae.I_GeometryData* ptr = *_Left;
        *_Left = *_Right;
        *_Right = ptr;
    }
    /// <summary>
    /// Same three-step swap for I_UserResultData slots.
    /// </summary>
    internal static unsafe void SwapUserResultData(tfcae.I_UserResultData** _Left, tfcae.I_UserResultData** _Right)
    {
        tfcae.I_UserResultData* ptr = *_Left;
        *_Left = *_Right;
        *_Right = ptr;
    }
    internal static unsafe ad.ae.__l2.zy* IdentityZySlot(ad.ae.__l2.zy* _Arg)
    {
        return _Arg;
    }
    internal static unsafe byte** IdentityBytePointer(byte** _Arg)
    {
        return (byte**)(_Arg);
    }
    internal static unsafe byte** IdentityBytePointerRef(byte** _Arg)
    {
        return (byte**)(_Arg);
    }
    /// <summary>
    /// Returns false in every case. The U1 return marshalling makes it a one-byte value when
    /// crossing into native code, like the other bool helpers here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFalse()
    {
        return false;
    }
    /// <summary>
    /// Forwards to osb with self reinterpreted as OpaqueRecordAas. Nothing is freed here; there is
    /// no flag and no delete.
    /// </summary>
    internal static unsafe void ReleaseAaq(NativeRecord* self)
    {
        osb((OpaqueRecordAas*)self);
    }
    internal static unsafe TFM.SSE.Vector3d** IdentityVector3dPointer(TFM.SSE.Vector3d** _Arg)
    {
        return (TFM.SSE.Vector3d**)(_Arg);
    }
    /// <summary>
    /// ReleaseAllTopolClashArray, ReleaseAllTopolWithoutInterfereClashArray and
    /// ReleaseAnyTopolClashArray each reinterpret self as a different layout (dg, dh, df) and call
    /// their own routine (ovm, ovd, ovu). A caller must pick the helper matching the array's actual
    /// type.
    /// </summary>
    internal static unsafe void ReleaseAllTopolClashArray(tfpk.AllTopolClashArray* self)
    {
        ovm((tfpk.dg*)self);
    }
    internal static unsafe void ReleaseAllTopolWithoutInterfereClashArray(tfpk.AllTopolWithoutInterfereClashArray* self)
    {
        ovd((tfpk.dh*)self);
    }
    internal static unsafe void ReleaseAnyTopolClashArray(tfpk.AnyTopolClashArray* self)
    {
        ovu((tfpk.df*)self);
    }
    /// <summary>
    /// The body is empty, so calling it has no effect on self. The same holds for ReleaseAav,
    /// ReleaseRgkExchangeGeometry and ReleaseAbp.
    /// </summary>
    internal static unsafe void ReleaseRgkExchangeBody(RgkExchangeBody* self)
    {
    }
    internal static unsafe void ReleaseAav(aav* self)
    {
    }
    /// <summary>
    /// Forwards the in_place_t tag and the Blob8Int06 argument to owv, with self viewed as
    /// NativeBlock38, and returns self. ConstructAazInPlace and ConstructAclInPlace follow the same
    /// pattern with pae and pfv.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock10* ConstructDqInPlace(NativeLayouts.NativeBlock10* self, NativeLayouts.in_place_t tag, NativeLayouts.Blob8Int06* arg)
    {
        owv((NativeLayouts.NativeBlock38*)self, tag, arg);
        return self;
    }
    internal static unsafe RgkExchangeBodyStructs.Params* IdentityRgkExchangeBodyParams(RgkExchangeBodyStructs.Params* _Arg)
    {
        return (RgkExchangeBodyStructs.Params*)(_Arg);
    }
    internal static unsafe ManualMassPropAlignment* IdentityManualMassPropAlignment(ManualMassPropAlignment* _Val)
    {
        return (ManualMassPropAlignment*)(_Val);
    }
    internal static unsafe NativeLayouts.Blob8Int06* IdentityCv(NativeLayouts.Blob8Int06* _Val)
    {
        return (NativeLayouts.Blob8Int06*)(_Val);
    }
    internal static unsafe PK_BOX_s* IdentityPkBox(PK_BOX_s* _Val)
    {
        return (PK_BOX_s*)(_Val);
    }
    internal static unsafe BodyData* IdentityBodyData(BodyData* _Arg)
    {
        return (BodyData*)(_Arg);
    }
    internal static unsafe BodyData* IdentityBodyDataRef(BodyData* _Val)
    {
        return (BodyData*)(_Val);
    }
    internal static unsafe BodyData** IdentityBodyDataPointer(BodyData** _Arg)
    {
        return (BodyData**)(_Arg);
    }
    internal static unsafe BodyData* IdentityBodyDataSlot(BodyData* _Arg)
    {
        return (BodyData*)(_Arg);
    }
    /// <summary>
    /// Stores the fault pointer read through _New_val into *_Val and returns the pointer it
    /// displaced.
    /// </summary>
    internal static unsafe PK_check_fault_s* ExchangePkCheckFault(PK_check_fault_s** _Val, void** _New_val)
    {
        void* _Oldval = *_Val;
        *_Val = (PK_check_fault_s*)*_New_val;
        return (PK_check_fault_s*)_Oldval;
    }
    /// <summary>
    /// Runs llv on self and frees an 8-byte block only when bit 0 of flag is set.
    /// </summary>
    internal static unsafe void* ReleaseAssemblyNodeAutoPtr(AssemblyNodeAutoPtr* self, uint flag)
    {
        llv(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 8);
        }
        return self;
    }
    /// <summary>
    /// ReleaseAbj through ReleaseAbo, six helpers in all, call ozp on self viewed as NativeBlock40.
    /// Each of these layouts therefore has to be valid when read as a NativeBlock40.
    /// </summary>
    internal static unsafe void ReleaseAbj(NativeLayouts.abj* self)
    {
        ozp((NativeLayouts.NativeBlock40*)self);
    }
    internal static unsafe void ReleaseAbk(NativeLayouts.NativeBlock12* self)
    {
        ozp((NativeLayouts.NativeBlock40*)self);
    }
    internal static unsafe void ReleaseAbl(NativeLayouts.NativeBlock7* self)
    {
        ozp((NativeLayouts.NativeBlock40*)self);
    }
    internal static unsafe void ReleaseAbm(NativeLayouts.NativeBlock9* self)
    {
        ozp((NativeLayouts.NativeBlock40*)self);
    }
    internal static unsafe void ReleaseAbn(NativeLayouts.NativeBlock5* self)
    {
        ozp((NativeLayouts.NativeBlock40*)self);
    }
    internal static unsafe void ReleaseAbo(NativeLayouts.NativeBlock26* self)
    {
        ozp((NativeLayouts.NativeBlock40*)self);
    }
    internal static unsafe void ReleaseRgkExchangeGeometry(RgkExchangeGeometry* self)
    {
    }
    internal static unsafe void ReleaseAbp(abp* self)
    {
    }
    /// <summary>
    /// Runs pab on self and frees a 24-byte block only when bit 0 of flag is set.
    /// </summary>
    internal static unsafe void* ReleaseJv(NativeLayouts.jv* self, uint flag)
    {
        pab(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 24);
        }
        return self;
    }
    /// <summary>
    /// The PK_INTERVAL_s argument is passed by pointer to pae; this helper does not read or copy
    /// the interval.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock15* ConstructAazInPlace(NativeLayouts.NativeBlock15* self, NativeLayouts.in_place_t tag, PK_INTERVAL_s* arg)
    {
        pae((NativeLayouts.NativeBlock28*)self, tag, arg);
        return self;
    }
    internal static unsafe RgkExchangeGeometryStructs.Params* IdentityRgkExchangeGeometryParams(RgkExchangeGeometryStructs.Params* _Arg)
    {
        return (RgkExchangeGeometryStructs.Params*)(_Arg);
    }
    internal static unsafe PK_PARAM_sf_s* IdentityPkParamSf(PK_PARAM_sf_s* _Val)
    {
        return (PK_PARAM_sf_s*)(_Val);
    }
    internal static unsafe NativeLayouts.kd* IdentityKd(NativeLayouts.kd* _Arg)
    {
        return (NativeLayouts.kd*)(_Arg);
    }
    internal static unsafe NativeLayouts.jv* IdentityJv(NativeLayouts.jv* _Val)
    {
        return (NativeLayouts.jv*)(_Val);
    }
    internal static unsafe TFObjectIDVector* OpAssignTfObjectIdVector(TFObjectIDVector* target, TFObjectIDVector* source)
    {
        yxp((NativeLayouts.dd*)target, (NativeLayouts.dd*)source);
        return target;
    }
    /// <summary>
    /// Reinterprets the cy pointer as a DataId pointer. The address is unchanged and no conversion
    /// runs.
    /// </summary>
    internal static unsafe SelroLia.DataOnTopol.DataId* CastToDataId(NativeLayouts.cy* _Pr)
    {
        return ((SelroLia.DataOnTopol.DataId*)_Pr);
    }
    internal static unsafe NativeLayouts.cj* IdentityCj(NativeLayouts.cj* _Arg)
    {
        return (NativeLayouts.cj*)(_Arg);
    }
    /// <summary>
    /// Calls pas with self viewed as WordKey and the QuadLedger and PairWillow arguments, then
    /// returns self.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock113* AssignEg(NativeLayouts.NativeBlock113* self, NativeLayouts.QuadLedger* first, NativeLayouts.PairWillow* second)
    {
        pas((NativeLayouts.WordKey*)self, first, second);
        return self;
    }
    internal static unsafe NativeLayouts.cj* IdentityCjRef(NativeLayouts.cj* _Arg)
    {
        return (NativeLayouts.cj*)(_Arg);
    }
    internal static unsafe NativeLayouts.cj* IdentityCjSlot(NativeLayouts.cj* _Arg)
    {
        return (NativeLayouts.cj*)(_Arg);
    }
    internal static unsafe SelroLia.DataOnTopol.FilterByType* IdentityFilterByType(SelroLia.DataOnTopol.FilterByType* _Arg)
    {
        return (SelroLia.DataOnTopol.FilterByType*)_Arg;
    }
    internal static unsafe ag.__l8.abt* IdentityAbt(ag.__l8.abt* _Arg)
    {
        return (ag.__l8.abt*)(_Arg);
    }
    internal static unsafe VariantTopologyId* IdentityVariantTopologyId(VariantTopologyId* _Arg)
    {
        return (VariantTopologyId*)(_Arg);
    }
    internal static unsafe SelroLia.DataOnTopol.DataId* IdentityDataId(SelroLia.DataOnTopol.DataId* _Arg)
    {
        return (SelroLia.DataOnTopol.DataId*)(_Arg);
    }
    internal static unsafe CTFDataOnTopol** IdentityCtfDataOnTopolPointer(CTFDataOnTopol** _Arg)
    {
        return (CTFDataOnTopol**)(_Arg);
    }
    /// <summary>
    /// Forwards self to par as a NativeLayouts.cz; there is no flag and no free.
    /// </summary>
    internal static unsafe void ReleaseAndFilter(SelroLia.DataOnTopol.AndFilter* self)
    {
        par((NativeLayouts.cz*)self);
    }
    /// <summary>
    /// Forwards the container to pat after reinterpreting it as boost.container.dtl.aby.
    /// </summary>
    internal static unsafe void ReleaseBoostAbv(boost.container.abv* self)
    {
        pat((boost.container.dtl.aby*)self);
    }
    /// <summary>
    /// RetainAbu, ReleaseAbu and CopyAbu each reinterpret OpaqueRecordAbu as OpaqueRecordAbz and
    /// forward to paw, pav and pau respectively. RetainAbu and CopyAbu return the pointer they
    /// received; ReleaseAbu returns nothing.
    /// </summary>
    internal static unsafe OpaqueRecordAbu* RetainAbu(OpaqueRecordAbu* self)
    {
        paw((OpaqueRecordAbz*)self);
        return self;
    }
    internal static unsafe void ReleaseAbu(OpaqueRecordAbu* self)
    {
        pav((OpaqueRecordAbz*)self);
    }
    internal static unsafe OpaqueRecordAbu* CopyAbu(OpaqueRecordAbu* target, OpaqueRecordAbu* source)
    {
        pau((OpaqueRecordAbz*)target, (OpaqueRecordAbz*)source);
        return target;
    }
    internal static unsafe DataOnTopolType* IdentityDataOnTopolType(DataOnTopolType* _Arg)
    {
        return (DataOnTopolType*)(_Arg);
    }
    internal static unsafe NativeLayouts.PairWillow* IdentityEi(NativeLayouts.PairWillow* _Val)
    {
        return (NativeLayouts.PairWillow*)(_Val);
    }
    /// <summary>
    /// Orders two DataOnTopolType values by the int stored at their start; self is never read. The
    /// test is strict: 2 against 5 gives true, while 5 against 5 gives false. A strict less-than is
    /// what sorted containers need so that equal keys count as equivalent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LessDataOnTopolType(NativeLayouts.eu* self, DataOnTopolType* _Left, DataOnTopolType* _Right)
    {
        return (*((int*)_Left)) < (*((int*)_Right));
    }
    internal static unsafe void ReleaseFm(NativeLayouts.PairEmber* self)
    {
        pax((NativeLayouts.fk*)self);
    }
    /// <summary>
    /// Forwards the data block to pay as a boost.container.aca.
    /// </summary>
    internal static unsafe void ReleaseBoostDtlData(boost.container.dtl.aby.Data* self)
    {
        pay((boost.container.aca*)self);
    }
    internal static unsafe SelroLia.DataOnTopol.BehaviourFilter* IdentityBehaviourFilter(SelroLia.DataOnTopol.BehaviourFilter* _Arg)
    {
        return (SelroLia.DataOnTopol.BehaviourFilter*)(_Arg);
    }
    internal static unsafe DataOnTopolType* IdentityDataOnTopolTypeRef(DataOnTopolType* _Val)
    {
        return (DataOnTopolType*)(_Val);
    }
    internal static unsafe NativeLayouts.QuadLedger** IdentityEhPointer(NativeLayouts.QuadLedger** _Arg)
    {
        return (NativeLayouts.QuadLedger**)(_Arg);
    }
    /// <summary>
    /// Untyped exchange: writes the pointer held at *_New_val into *_Val and returns the previous
    /// value.
    /// </summary>
    internal static unsafe void* ExchangeVoidPointer(void** _Val, void** _New_val)
    {
        void* _Oldval = *_Val;
        *_Val = *_New_val;
        return _Oldval;
    }
    /// <summary>
    /// Here the new value arrives as a typed QuadLedger** slot, so no cast is needed; ExchangeEh
    /// below takes a void** instead. Both return the old pointer.
    /// </summary>
    internal static unsafe NativeLayouts.QuadLedger* ExchangeEhPointer(NativeLayouts.QuadLedger** _Val, NativeLayouts.QuadLedger** _New_val)
    {
        NativeLayouts.QuadLedger* _Oldval = *_Val;
        *_Val = *_New_val;
        return _Oldval;
    }
    internal static unsafe NativeLayouts.eu* IdentityEu(NativeLayouts.eu* _Arg)
    {
        return (NativeLayouts.eu*)(_Arg);
    }
    internal static unsafe SelroLia.DataOnTopol.FilterByType* IdentityFilterByTypeRef(SelroLia.DataOnTopol.FilterByType* _Val)
    {
        return (SelroLia.DataOnTopol.FilterByType*)(_Val);
    }
    /// <summary>
    /// Dereferences _Arg3 and passes the CTFDataOnTopol pointer it holds, with the other arguments
    /// as they are, to pan. The bool result is returned unchanged and marshalled as one byte.
    /// MatchBehaviourFilter does the same through pam.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MatchFilterByType(SelroLia.DataOnTopol.FilterByType* filter, VariantTopologyId* _Arg1, SelroLia.DataOnTopol.DataId* _Arg2, CTFDataOnTopol** _Arg3)
    {
        var result = pan(filter, _Arg1, _Arg2, *_Arg3);
        return result;
    }
    internal static unsafe NativeLayouts.QuadLedger* ExchangeEh(NativeLayouts.QuadLedger** _Val, void** _New_val)
    {
        NativeLayouts.QuadLedger* _Oldval = *_Val;
        *_Val = (NativeLayouts.QuadLedger*)*_New_val;
        return _Oldval;
    }
    internal static unsafe NativeLayouts.PairWillow* IdentityEiRef(NativeLayouts.PairWillow* _Val)
    {
        return (NativeLayouts.PairWillow*)(_Val);
    }
    internal static unsafe OpaqueRecordAbz* IdentityAbz(OpaqueRecordAbz* _Arg)
    {
        return (OpaqueRecordAbz*)(_Arg);
    }
    internal static unsafe NativeLayouts.es* IdentityEs(NativeLayouts.es* self)
    {
        return self;
    }
    internal static unsafe NativeLayouts.cj* IdentityCjValue(NativeLayouts.cj* _Val)
    {
        return (NativeLayouts.cj*)(_Val);
    }
    internal static unsafe NativeLayouts.QuadLedger** IdentityEhPointerRef(NativeLayouts.QuadLedger** _Val)
    {
        return (NativeLayouts.QuadLedger**)(_Val);
    }
    internal static unsafe SelroLia.DataOnTopol.FilterByType* IdentityFilterByTypeSlot(SelroLia.DataOnTopol.FilterByType* _Arg)
    {
        return (SelroLia.DataOnTopol.FilterByType*)(_Arg);
    }
    /// <summary>
    /// Exchanges a CTFTransformation pointer slot: stores the pointer found at *_New_val and
    /// returns the old one.
    /// </summary>
    internal static unsafe CTFTransformation* ExchangeCtfTransformation(CTFTransformation** _Val, void** _New_val)
    {
        void* _Oldval = *_Val;
        *_Val = (CTFTransformation*)*_New_val;
        return (CTFTransformation*)_Oldval;
    }
    /// <summary>
    /// Runs pal on self and frees a 64-byte block only when bit 0 of flag is set.
    /// </summary>
    internal static unsafe void* ReleaseCj(NativeLayouts.cj* self, uint flag)
    {
        pal(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 64);
        }
        return self;
    }
    /// <summary>
    /// Calls pba on the commit data viewed as NativeHandle64 and returns the same pointer.
    /// </summary>
    internal static unsafe boost.container.dtl.aby.insert_commit_data* ResetInsertCommitData(boost.container.dtl.aby.insert_commit_data* self)
    {
        pba((boost.container.NativeHandle64*)self);
        return self;
    }
    internal static unsafe NativeLayouts.QuadLedger** IdentityEhPointerSlot(NativeLayouts.QuadLedger** _Arg)
    {
        return (NativeLayouts.QuadLedger**)(_Arg);
    }
    internal static unsafe SelroLia.DataOnTopol.BehaviourFilter* IdentityBehaviourFilterValue(SelroLia.DataOnTopol.BehaviourFilter* _Val)
    {
        return (SelroLia.DataOnTopol.BehaviourFilter*)(_Val);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MatchBehaviourFilter(SelroLia.DataOnTopol.BehaviourFilter* filter, VariantTopologyId* _Arg1, SelroLia.DataOnTopol.DataId* _Arg2, CTFDataOnTopol** _Arg3)
    {
        var result = pam(filter, _Arg1, _Arg2, *_Arg3);
        return result;
    }
    internal static unsafe SelroLia.DataOnTopol.BehaviourFilter* IdentityBehaviourFilterRef(SelroLia.DataOnTopol.BehaviourFilter* _Arg)
    {
        return (SelroLia.DataOnTopol.BehaviourFilter*)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long51* IdentityCk(NativeLayouts.Blob16Long51* _Arg)
    {
        return (NativeLayouts.Blob16Long51*)(_Arg);
    }
    internal static unsafe SelroLia.DataOnTopol.BehaviourFilter* IdentityBehaviourFilterSlot(SelroLia.DataOnTopol.BehaviourFilter* _Arg)
    {
        return (SelroLia.DataOnTopol.BehaviourFilter*)(_Arg);
    }
    internal static unsafe NativeLayouts.en* IdentityEn(NativeLayouts.en* _Arg)
    {
        return (NativeLayouts.en*)(_Arg);
    }
    /// <summary>
    /// Runs mcd on self viewed as VariantTopologyId before the optional 16-byte free, so an acb
    /// block must be usable where a VariantTopologyId is expected.
    /// </summary>
    internal static unsafe void* ReleaseAcb(NativeLayouts.acb* self, uint flag)
    {
        mcd((VariantTopologyId*)self);
        if ((flag & 1) != 0)
        {
            @delete(self, 16);
        }
        return self;
    }
    internal static unsafe NativeLayouts.eu* IdentityEuValue(NativeLayouts.eu* _Arg)
    {
        return (NativeLayouts.eu*)(_Arg);
    }
    internal static unsafe NativeLayouts.en* IdentityEnRef(NativeLayouts.en* _Arg)
    {
        return (NativeLayouts.en*)(_Arg);
    }
    /// <summary>
    /// Swaps two QuadLedger pointer slots through a temporary; SwapCtfTransformation does the same
    /// for transformation slots.
    /// </summary>
    internal static unsafe void SwapEh(NativeLayouts.QuadLedger** _Left, NativeLayouts.QuadLedger** _Right)
    {
        NativeLayouts.QuadLedger* ptr = *_Left;
        *_Left = *_Right;
        *_Right = ptr;
    }
    internal static unsafe void SwapCtfTransformation(CTFTransformation** _Left, CTFTransformation** _Right)
    {
        CTFTransformation* ptr = *_Left;
        *_Left = *_Right;
        *_Right = ptr;
    }
    internal static unsafe DataOnTopolType* IdentityDataOnTopolTypeValue(DataOnTopolType* _Arg)
    {
        return (DataOnTopolType*)(_Arg);
    }
    /// <summary>
    /// Stores the int from *_New_val in the ulong slot and returns the previous ulong. In the
    /// default unchecked context the conversion sign-extends: 7 stores 7, but -1 stores
    /// 18446744073709551615. In a checked context a negative value throws OverflowException
    /// instead.
    /// </summary>
    internal static unsafe ulong ExchangeUlongFromInt(ulong* _Val, int* _New_val)
    {
        ulong _Oldval = *_Val;
        *_Val = (ulong)*_New_val;
        return _Oldval;
    }
    /// <summary>
    /// Returns mqa's verdict on the WireInfo, viewed as NativeLayouts.dp, marshalled as a one-byte
    /// bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ValidateWireInfo(tfpk.WireInfo* wireInfo)
    {
        return mqa((NativeLayouts.dp*)wireInfo);
    }
    /// <summary>
    /// ReleaseAcm, ReleaseAco and ReleaseCo each call their own routine (pee, pdv, pey) on a
    /// differently typed view of self; none of them frees memory.
    /// </summary>
    internal static unsafe void ReleaseAcm(NativeLayouts.acm* self)
    {
        pee((NativeLayouts.NativeBlock98*)self);
    }
    internal static unsafe void ReleaseAco(NativeLayouts.aco* self)
    {
        pdv((NativeLayouts.NativeBlock92*)self);
    }
    internal static unsafe void ReleaseCo(NativeLayouts.Blob16Long52* self)
    {
        pey((NativeLayouts.NativeBlock108*)self);
    }
    /// <summary>
    /// Passes the surface to phe as IntersectData, so the FaceIntersectSurface must be readable
    /// through that layout.
    /// </summary>
    internal static unsafe void ReleaseFaceIntersectSurface(tfpk.FaceIntersectSurface* self)
    {
        phe((tfpk.common.IntersectData*)self);
    }
    /// <summary>
    /// The first eight bytes of the native block hold a GCHandle value. It is read as a long,
    /// converted back into a handle, and the handle's Target is cast to the list type. A zero value
    /// makes the conversion throw InvalidOperationException, a target of another type throws
    /// InvalidCastException, and a null target returns null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe List<LoopTrimmedData> GetLoopTrimmedDataList(act* pointer)
    {
        System.Runtime.InteropServices.GCHandle h;
        h = (GCHandle)(System.IntPtr)(*((long*)pointer));
        return (List<LoopTrimmedData>)h.Target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe act* SetLoopTrimmedDataList(act* pointer, List<LoopTrimmedData> t)
    {
        System.Runtime.InteropServices.GCHandle h;
        h = (GCHandle)(System.IntPtr)(*((long*)pointer));
        // h is a copy of the handle struct, but Target lives in the runtime's handle table, so
        // this write is visible through the value still stored in the block.
        h.Target = (object)t;
        return pointer;
    }
    /// <summary>
    /// Same handle lookup as GetLoopTrimmedDataList, for a list of CurveTrimmedData stored behind
    /// an acx block.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe List<CurveTrimmedData> GetCurveTrimmedDataList(acx* pointer)
    {
        System.Runtime.InteropServices.GCHandle h;
        h = (GCHandle)(System.IntPtr)(*((long*)pointer));
        return (List<CurveTrimmedData>)h.Target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe acx* SetCurveTrimmedDataList(acx* pointer, List<CurveTrimmedData> t)
    {
        System.Runtime.InteropServices.GCHandle h;
        h = (GCHandle)(System.IntPtr)(*((long*)pointer));
        h.Target = (object)t;
        return (pointer);
    }
    /// <summary>
    /// Calls pfp with self viewed as WordLatch and the SextetEasel and PairFjord arguments, then
    /// returns self. InsertAdfAdg does the same with pfq and WordGrain.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock130* InsertAdcAde(NativeLayouts.NativeBlock130* self, NativeLayouts.SextetEasel* first, NativeLayouts.PairFjord* second)
    {
        pfp((NativeLayouts.WordLatch*)self, first, second);
        return self;
    }
    internal static unsafe NativeLayouts.NativeBlock134* InsertAdfAdg(NativeLayouts.NativeBlock134* self, NativeLayouts.SextetGasket* first, NativeLayouts.PairLarch* second)
    {
        pfq((NativeLayouts.WordGrain*)self, first, second);
        return self;
    }
    internal static unsafe ColorValue* IdentityColor(ColorValue* _Arg)
    {
        return (ColorValue*)(_Arg);
    }
    internal static unsafe NativeLayouts.acl* ConstructAclInPlace(NativeLayouts.acl* self, NativeLayouts.in_place_t tag, ColorValue* arg)
    {
        pfv((NativeLayouts.adl*)self, tag, arg);
        return self;
    }
    internal static unsafe NativeLayouts.jz* IdentityJz(NativeLayouts.jz* _Arg)
    {
        return (NativeLayouts.jz*)(_Arg);
    }
    internal static unsafe NativeLayouts.hl* IdentityHl(NativeLayouts.hl* _Val)
    {
        return (NativeLayouts.hl*)(_Val);
    }
    /// <summary>
    /// Reads the first pointer-sized field of the aci block as a PK_INTERVAL_s pointer;
    /// LoadIntPointerFromHandle does the same for an int pointer in an acj block.
    /// </summary>
    internal static unsafe PK_INTERVAL_s* LoadPkIntervalFromHandle(NativeLayouts.aci* _Arg)
    {
        return (*(PK_INTERVAL_s**)_Arg);
    }
    internal static unsafe int* LoadIntPointerFromHandle(NativeLayouts.acj* _Arg)
    {
        return (*(int**)_Arg);
    }
    internal static unsafe NativeLayouts.acz* IdentityAcz(NativeLayouts.acz* _Arg)
    {
        return (NativeLayouts.acz*)(_Arg);
    }
    internal static unsafe NativeLayouts.WordNonce* IdentityUi(NativeLayouts.WordNonce* _Arg)
    {
        return (NativeLayouts.WordNonce*)(_Arg);
    }
    internal static unsafe TFM.SSE.Matrix4d** IdentityMatrix4dPointer(TFM.SSE.Matrix4d** _Arg)
    {
        return (TFM.SSE.Matrix4d**)(_Arg);
    }
    /// <summary>
    /// Three-way comparison of two ints: equal values give cfr, a left value at or above the right
    /// gives cft, and anything else gives cfs. Because equality is tested first, the &gt;= branch
    /// only sees a strictly greater left value. So 3 and 7 give cfs, 7 and 3 give cft, and 5 and 5
    /// give cfr.
    /// </summary>
    internal static unsafe NativeLayouts.strong_ordering CompareInts(int* _Left, int* _Right)
    {
        if (*_Left == (*_Right))
        {
            return cfr;
        }
        if (*_Left >= (*_Right))
        {
            return cft;
        }
        return cfs;
    }
    internal static unsafe NativeLayouts.Blob8Int06* IdentityCvRef(NativeLayouts.Blob8Int06* _Arg)
    {
        return (NativeLayouts.Blob8Int06*)(_Arg);
    }
    internal static unsafe NativeLayouts.zb* IdentityZb(NativeLayouts.zb* _Arg)
    {
        return (NativeLayouts.zb*)(_Arg);
    }
    internal static unsafe PK_INTERVAL_s** IdentityPkIntervalPointerRef(PK_INTERVAL_s** _Arg)
    {
        return (PK_INTERVAL_s**)(_Arg);
    }
    internal static unsafe NativeLayouts.Blob16Long31* IdentityAcu(NativeLayouts.Blob16Long31* _Val)
    {
        return (NativeLayouts.Blob16Long31*)(_Val);
    }
    internal static unsafe NativeLayouts.Blob16Long01* IdentityAcq(NativeLayouts.Blob16Long01* _Val)
    {
        return (NativeLayouts.Blob16Long01*)(_Val);
    }
    internal static unsafe NativeLayouts.PairFjord* IdentityAde(NativeLayouts.PairFjord* _Val)
    {
        return (NativeLayouts.PairFjord*)(_Val);
    }
    internal static unsafe NativeLayouts.PairLarch* IdentityAdg(NativeLayouts.PairLarch* _Val)
    {
        return (NativeLayouts.PairLarch*)(_Val);
    }
    /// <summary>
    /// Typed pointer exchange for Matrix4d slots, staged through a void* temporary.
    /// ExchangeMatrix4dPointerVoid below does the same when the new value comes from a void** slot.
    /// </summary>
    internal static unsafe TFM.SSE.Matrix4d* ExchangeMatrix4dPointer(TFM.SSE.Matrix4d** _Val, TFM.SSE.Matrix4d** _New_val)
    {
        void* old = *_Val;
        *_Val = *_New_val;
        return (TFM.SSE.Matrix4d*)old;
    }
    internal static unsafe TFM.SSE.Matrix4d* ExchangeMatrix4dPointerVoid(TFM.SSE.Matrix4d** _Val, void** _New_val)
    {
        void* old = *_Val;
        *_Val = (TFM.SSE.Matrix4d*)*_New_val;
        return (TFM.SSE.Matrix4d*)old;
    }
    /// <summary>
    /// ReleaseAdq and ReleaseAdr call pfs and pfr on self viewed as ado and adn; neither frees
    /// memory.
    /// </summary>
    internal static unsafe void ReleaseAdq(NativeLayouts.PairInk* self)
    {
        pfs((NativeLayouts.ado*)self);
    }
    internal static unsafe void ReleaseAdr(NativeLayouts.PairNectar* self)
    {
        pfr((NativeLayouts.adn*)self);
    }
    /// <summary>
    /// Exchanges SextetEasel pointer slots: the old value is returned after the pointer from
    /// *_New_val is written.
    /// </summary>
    internal static unsafe NativeLayouts.SextetEasel* ExchangeAdcPointer(NativeLayouts.SextetEasel** _Val, NativeLayouts.SextetEasel** _New_val)
    {
        void* old = *_Val;
        *_Val = *_New_val;
        return (NativeLayouts.SextetEasel*)old;
    }
    internal static unsafe NativeLayouts.Blob8Long98* IdentityFo(NativeLayouts.Blob8Long98* _Arg)
    {
        return (NativeLayouts.Blob8Long98*)(_Arg);
    }
    internal static unsafe NativeLayouts.SextetEasel** IdentityAdcPointer(NativeLayouts.SextetEasel** _Arg)
    {
        return (NativeLayouts.SextetEasel**)(_Arg);
    }
    /// <summary>
    /// Same typed exchange for SextetGasket slots. ExchangeAdf and ExchangeAdc below are the
    /// variants that take the new value through a void** slot.
    /// </summary>
    internal static unsafe NativeLayouts.SextetGasket* ExchangeAdfPointer(NativeLayouts.SextetGasket** _Val, NativeLayouts.SextetGasket** _New_val)
    {
        void* old = *_Val;
        *_Val = *_New_val;
        return (NativeLayouts.SextetGasket*)old;
    }
    internal static unsafe NativeLayouts.Blob8Long100* IdentityAdm(NativeLayouts.Blob8Long100* _Arg)
    {
        return (NativeLayouts.Blob8Long100*)(_Arg);
    }
    internal static unsafe NativeLayouts.SextetGasket** IdentityAdfPointer(NativeLayouts.SextetGasket** _Arg)
    {
        return (NativeLayouts.SextetGasket**)(_Arg);
    }
    internal static unsafe PK_INTERVAL_s** IdentityPkIntervalPointerSlot(PK_INTERVAL_s** _Arg)
    {
        return (PK_INTERVAL_s**)(_Arg);
    }
    internal static unsafe int** IdentityIntPointer(int** _Arg)
    {
        return ((int**)(_Arg));
    }
    internal static unsafe NativeLayouts.yg* IdentityYg(NativeLayouts.yg* _Arg)
    {
        return (NativeLayouts.yg*)(_Arg);
    }
    internal static unsafe NativeLayouts.SextetGasket* ExchangeAdf(NativeLayouts.SextetGasket** _Val, void** _New_val)
    {
        void* old = *_Val;
        *_Val = (NativeLayouts.SextetGasket*)*_New_val;
        return (NativeLayouts.SextetGasket*)old;
    }
    internal static unsafe NativeLayouts.SextetEasel* ExchangeAdc(NativeLayouts.SextetEasel** _Val, void** _New_val)
    {
        void* old = *_Val;
        *_Val = (NativeLayouts.SextetEasel*)*_New_val;
        return (NativeLayouts.SextetEasel*)old;
    }
    internal static unsafe NativeLayouts.PairFjord* IdentityAdeRef(NativeLayouts.PairFjord* _Val)
    {
        return (NativeLayouts.PairFjord*)(_Val);
    }
    internal static unsafe NativeLayouts.PairLarch* IdentityAdgRef(NativeLayouts.PairLarch* _Val)
    {
        return (NativeLayouts.PairLarch*)(_Val);
    }
    internal static unsafe ColorValue* IdentityColorRef(ColorValue* _Arg)
    {
        return (ColorValue*)(_Arg);
    }
    internal static unsafe NativeLayouts.ja* IdentityJa(NativeLayouts.ja* _Val)
    {
        return (NativeLayouts.ja*)(_Val);
    }
    internal static unsafe ColorValue* IdentityColorSlot(ColorValue* _Val)
    {
        return (ColorValue*)(_Val);
    }
    internal static unsafe NativeLayouts.SextetEasel** IdentityAdcPointerSlot(NativeLayouts.SextetEasel** _Val)
    {
        return (NativeLayouts.SextetEasel**)(_Val);
    }
    internal static unsafe NativeLayouts.SextetEasel** IdentityAdcPointerRef(NativeLayouts.SextetEasel** _Arg)
    {
        return (NativeLayouts.SextetEasel**)(_Arg);
    }
    internal static unsafe NativeLayouts.SextetGasket** IdentityAdfPointerSlot(NativeLayouts.SextetGasket** _Val)
    {
        return (NativeLayouts.SextetGasket**)(_Val);
    }
    internal static unsafe NativeLayouts.SextetGasket** IdentityAdfPointerAlt(NativeLayouts.SextetGasket** _Arg)
    {
        return (NativeLayouts.SextetGasket**)(_Arg);
    }
    internal static unsafe PK_INTERVAL_s* IdentityPkIntervalCopy(PK_INTERVAL_s* _Arg)
    {
        return ((PK_INTERVAL_s*)(_Arg));
    }
    internal static unsafe NativeLayouts.iz* IdentityIz(NativeLayouts.iz* _Arg)
    {
        return (NativeLayouts.iz*)(_Arg);
    }
    /// <summary>
    /// Runs pft on self and frees a 16-byte block only when bit 0 of flag is set.
    /// </summary>
    internal static unsafe void* ReleaseAcu(NativeLayouts.Blob16Long31* self, uint flag)
    {
        pft(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 16);
        }
        return self;
    }
    /// <summary>
    /// Same pattern with pfu for the Blob16Long01 layout, again with a 16-byte free and self
    /// returned.
    /// </summary>
    internal static unsafe void* ReleaseAcq(NativeLayouts.Blob16Long01* self, uint flag)
    {
        pfu(self);
        if ((flag & 1) != 0)
        {
            @delete(self, 16);
        }
        return self;
    }
}
