/*
 * Bridges native structs to managed objects and runs module load and unload bookkeeping. Each
 * *Handle struct keeps a GCHandle value in its first eight bytes. Alloc creates an empty handle,
 * Write sets its target, Read or Peek fetch it, and Free releases it and zeroes the slot, so calls
 * must follow that order. LoadModule increments ieb before calling ldu. OnDomainUnload and
 * FinishUnload each decrement ieb and run the exit callback, and they call ldx when the count
 * reaches zero. A shared lock object, counted through AddLockRef and ReleaseLockRef, backs the
 * Monitor helpers and the exit-list setup.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using SelroLia.GeomFixes;
using SelroLia.Model.Model3D.Visual;
using c;

internal unsafe partial class Module1
{
	/// <summary>
	/// The first OnDomainUnload call sets this to 1 through Interlocked.Exchange, so later unload
	/// events return early; ResetUnloadStarted clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadStarted;

	/// <summary>
	/// This and the other three progress slots are each put back to default by their own Reset
	/// method.
	/// </summary>
	[FixedAddressValueType]
	internal static global::c.Progress PrimaryProgress;

	[FixedAddressValueType]
	internal static global::c.Progress SecondaryProgress;

	/// <summary>
	/// OnDomainUnload returns without doing any work while this count is zero.
	/// </summary>
	[FixedAddressValueType]
	internal static int RegistrationCount;

	[FixedAddressValueType]
	internal static bool LoadPending;

	[FixedAddressValueType]
	internal static global::c.Progress TertiaryProgress;

	[FixedAddressValueType]
	internal static global::c.Progress QuaternaryProgress;

	/// <summary>
	/// _initatexit_app_domain starts this equal to __onexitbegin_app_domain, so the app-domain exit
	/// list is empty right after setup.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value for the shared lock object, or null when no handle exists;
	/// GetPendingValue reads it back.
	/// </summary>
	[FixedAddressValueType]
	internal static void* ValueHandle;

	/// <summary>
	/// Number of outstanding lock references; ReleaseLockRef calls lel when it drops back to zero.
	/// </summary>
	[FixedAddressValueType]
	internal static int LockDepth;

	/// <summary>
	/// Set to 32 because the 256-byte list holds 32 eight-byte function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Windows EncodePointer, used to store the exit-list start pointers in encoded form.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Winapi, EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Runs the destructor and then frees the 48-byte block only when bit 0 of A_0 is set. A_0 = 1
	/// frees the block, A_0 = 0 only destroys it, and b is returned either way.
	/// </summary>
	internal static void* DeleteAxisPointFix(CoordSystemIsoAxisByAxisPointAtGeomFix* b, uint A_0)
	{
		DestroyAxisPointFix(b);
		if ((A_0 & 1) != 0)
		{
			delete(b, 48uL);
		}
		return b;
	}

	/// <summary>
	/// Same pattern as DeleteAxisPointFix, with a 40-byte block.
	/// </summary>
	internal static void* DeleteCurveTranslateFix(CoordSystemIsoAxisTranslateToCurveGeomFix* b, uint A_0)
	{
		DestroyCurveTranslateFix(b);
		if ((A_0 & 1) != 0)
		{
			delete(b, 40uL);
		}
		return b;
	}

	/// <summary>
	/// Same pattern as DeleteAxisPointFix, with a 128-byte block.
	/// </summary>
	internal static void* DeleteSurfaceTranslateFix(CoordSystemIsoAxisTranslateToSurfaceGeomFix* b, uint A_0)
	{
		DestroySurfaceTranslateFix(b);
		if ((A_0 & 1) != 0)
		{
			delete(b, 128uL);
		}
		return b;
	}

	/// <summary>
	/// Same pattern as DeleteAxisPointFix, with a 64-byte block.
	/// </summary>
	internal static void* DeleteMoveToFix(CoordSystemIsoAxisMoveToGeomFix* b, uint A_0)
	{
		DestroyMoveToFix(b);
		if ((A_0 & 1) != 0)
		{
			delete(b, 64uL);
		}
		return b;
	}

	/// <summary>
	/// Same pattern as DeleteAxisPointFix, with a 40-byte block.
	/// </summary>
	internal static void* DeleteAffineMapFix(CoordSystemAffineMapGeomFix* b, uint A_0)
	{
		DestroyAffineMapFix(b);
		if ((A_0 & 1) != 0)
		{
			delete(b, 40uL);
		}
		return b;
	}

	/// <summary>
	/// Reads the first eight bytes of the struct as a GCHandle value and returns its target cast to
	/// Dragger; a zeroed slot throws on the GCHandle conversion.
	/// </summary>
	[SecuritySafeCritical]
	internal static Dragger ReadDragger(DraggerHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Dragger)gCHandle.Target;
	}

	/// <summary>
	/// Identical to ReadDragger.
	/// </summary>
	[SecuritySafeCritical]
	internal static Dragger PeekDragger(DraggerHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Dragger)gCHandle.Target;
	}

	/// <summary>
	/// Changes the target of the existing handle instead of allocating one, so AllocDraggerHandle
	/// must have run first.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static DraggerHandle* WriteDragger(DraggerHandle* b, Dragger t)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return b;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot, so the struct no longer refers to a released
	/// handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeDraggerHandle(DraggerHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)b = 0L;
	}

	/// <summary>
	/// Allocates a GCHandle with no target and writes its value into the slot; any earlier handle
	/// stored there is overwritten, so the caller must free it first.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static DraggerHandle* AllocDraggerHandle(DraggerHandle* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)b = (long)value.ToPointer();
		return b;
	}

	internal static CDragger.sActivateInfo** PassThroughActivateInfo(CDragger.sActivateInfo** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Packs R into bits 0-7, G into bits 8-15 and B into bits 16-23, and drops alpha; for example
	/// R=0x12, G=0x34, B=0x56 gives 0x00563412.
	/// </summary>
	internal static uint ColorrefFromColor(Color color)
	{
		return (uint)(color.R | color.G << 8 | color.B << 16);
	}

	/// <summary>
	/// Reverses ColorrefFromColor: the low byte is R, the next is G and the third is B, the top
	/// byte is ignored and alpha becomes 255. For example, 0x00563412 gives R=0x12, G=0x34, B=0x56.
	/// </summary>
	internal static Color ColorFromColorref(uint color)
	{
		return Color.FromArgb((byte)color, (byte)((ushort)color >> 8), (byte)(color >> 16));
	}

	/// <summary>
	/// Passes the same pointer to HitTestLabel, reinterpreted as CTF3dActiveLabel* with no offset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HitTestExternalLabel(CExternalLabel* b, uint nFlags, CPoint point, CRect* rect, CTFRenderArea2* view)
	{
		return HitTestLabel((CTF3dActiveLabel*)b, nFlags, point, rect, view);
	}

	/// <summary>
	/// Ignores b and returns the shared hzh field data.
	/// </summary>
	internal static SoFieldData* GetExternalLabelData(CExternalLabel* b)
	{
		return hzh;
	}

	/// <summary>
	/// Uses the same GCHandle slot pattern as the Dragger helpers, typed for Label.
	/// </summary>
	[SecuritySafeCritical]
	internal static Label ReadLabel(LabelHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Label)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static Label PeekLabel(LabelHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Label)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static LabelHandle* WriteLabel(LabelHandle* b, Label t)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return b;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeLabelHandle(LabelHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)b = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static LabelHandle* AllocLabelHandle(LabelHandle* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)b = (long)value.ToPointer();
		return b;
	}

	/// <summary>
	/// Does nothing, so no memory is released for any of its arguments.
	/// </summary>
	internal static void delete(void* A_0, void* A_1, global::w.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Same forwarding to HitTestLabel as HitTestExternalLabel.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HitTestMetafileLabel(MetafileLabelInterop* b, uint nFlags, CPoint point, CRect* rect, CTFRenderArea2* view)
	{
		return HitTestLabel((CTF3dActiveLabel*)b, nFlags, point, rect, view);
	}

	/// <summary>
	/// Ignores b and returns the shared ias field data.
	/// </summary>
	internal static SoFieldData* GetMetafileLabelData(MetafileLabelInterop* b)
	{
		return ias;
	}

	/// <summary>
	/// Uses the same GCHandle slot pattern as the Dragger helpers, typed for Label2.
	/// </summary>
	[SecuritySafeCritical]
	internal static Label2 ReadLabel2(Label2Handle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Label2)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static Label2 PeekLabel2(Label2Handle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Label2)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static Label2Handle* WriteLabel2(Label2Handle* b, Label2 t)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return b;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeLabel2Handle(Label2Handle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)b = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static Label2Handle* AllocLabel2Handle(Label2Handle* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)b = (long)value.ToPointer();
		return b;
	}

	/// <summary>
	/// Always throws, carrying both the first failure and the one raised while cleaning up after
	/// it.
	/// </summary>
	internal static void ThrowLoadHandlerError(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Both overloads always throw; LoadModule passes in the message it reads from the error
	/// handle.
	/// </summary>
	internal static void ThrowLoadError(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowLoadError(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// RegisterUnloadEvents uses this to hook OnDomainUnload into ModuleUninitializer.
	/// </summary>
	internal static void RegisterUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false while the native reason value is 0 or 1, and true for any other value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		switch (__scrt_native_dllmain_reason)
		{
		case 0u:
		case 1u:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Ignores cookie and always returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(2147483647);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool CanRunStartupExit()
	{
		return (ldc() && !iea) || (ldd() && !ieg && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsUnloadComplete()
	{
		return idy;
	}

	internal static void ResetRegistrationCount()
	{
		RegistrationCount = 0;
	}

	internal static void ResetUnloadStarted()
	{
		UnloadStarted = 0;
	}

	internal static void ResetLoadPending()
	{
		LoadPending = false;
	}

	internal static void ResetTertiaryProgress()
	{
		TertiaryProgress = default(Progress);
	}

	internal static void ResetPrimaryProgress()
	{
		PrimaryProgress = default(Progress);
	}

	internal static void ResetQuaternaryProgress()
	{
		QuaternaryProgress = default(Progress);
	}

	internal static void ResetSecondaryProgress()
	{
		SecondaryProgress = default(Progress);
	}

	/// <summary>
	/// Stores this failure message before calling ldg, so a failure inside ldg can be reported with
	/// this text through ReadErrorMessage.
	/// </summary>
	[SecuritySafeCritical]
	internal static void InitializeDefaultDomain(LanguageSupport* b)
	{
		WriteErrorMessage((ErrorMessageHandle*)b, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		ldg();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void RegisterUnloadEvents(LanguageSupport* b)
	{
		WriteErrorMessage((ErrorMessageHandle*)b, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUninitializer(OnDomainUnload);
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal static int ExitCallbackCleanup(void* cookie)
	{
		_exit_callback();
		iea = false;
		if (ied)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
			ied = false;
		}
		ieg = false;
		return 0;
	}

	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void OnDomainUnload(object obj0, EventArgs ea1)
	{
		if (RegistrationCount == 0 || Interlocked.Exchange(ref UnloadStarted, 1) != 0)
		{
			return;
		}
		bool num = Interlocked.Decrement(ref ieb) == 0;
		RunAppExitCallback();
		if (num)
		{
			ldx();
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FinishUnload(LanguageSupport* b, Exception innerException)
	{
		try
		{
			bool num = Interlocked.Decrement(ref ieb) == 0;
			RunAppExitCallback();
			if (num)
			{
				ldx();
			}
		}
		catch (Exception nestedException)
		{
			ThrowLoadHandlerError(innerException, nestedException);
		}
		catch
		{
			Exception nestedException2 = default(Exception);
			ThrowLoadHandlerError(innerException, nestedException2);
		}
	}

	[SecurityCritical]
	internal static LanguageSupport* AllocSupportHandle(LanguageSupport* b)
	{
		AllocErrorHandle((ErrorMessageHandle*)b);
		return b;
	}

	[SecurityCritical]
	internal static void FreeSupportHandle(LanguageSupport* b)
	{
		FreeErrorHandle((ErrorMessageHandle*)b);
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void LoadModule(LanguageSupport* b)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			WriteErrorMessage((ErrorMessageHandle*)b, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref ieb);
				flag = true;
			}
			ldu(b);
		}
		catch (Exception innerException)
		{
			if (flag)
			{
				FinishUnload(b, innerException);
			}
			ThrowLoadError(ReadErrorMessage((ErrorMessageHandle*)b), innerException);
		}
		catch
		{
			if (flag)
			{
				FinishUnload(b, null);
			}
			ThrowLoadError(ReadErrorMessage((ErrorMessageHandle*)b), null);
		}
	}

	/// <summary>
	/// Returns the string target of the slot's GCHandle; the slot must have been allocated.
	/// </summary>
	[SecuritySafeCritical]
	internal static string ReadErrorMessage(ErrorMessageHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static ErrorMessageHandle* WriteErrorMessage(ErrorMessageHandle* b, string t)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return b;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeErrorHandle(ErrorMessageHandle* b)
	{
		IntPtr intPtr = new IntPtr(*(long*)b);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)b = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static ErrorMessageHandle* AllocErrorHandle(ErrorMessageHandle* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)b = (long)value.ToPointer();
		return b;
	}

	/// <summary>
	/// Returns the lock GCHandle boxed as ValueType, or null when ValueHandle is null, so callers
	/// can test for absence.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static ValueType GetPendingValue()
	{
		if (ValueHandle != null)
		{
			IntPtr value = new IntPtr(ValueHandle);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void SetPendingValue(object value)
	{
		ValueHandle = null;
		SetLockObject(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void SetLockObject(object value)
	{
		ValueType handle = GetPendingValue();
		if (handle == null)
		{
			ValueHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
			return;
		}
		GCHandle gCHandle = (GCHandle)handle;
		gCHandle.Target = value;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static object GetLockObject()
	{
		ValueType handle = GetPendingValue();
		return handle != null ? ((GCHandle)handle).Target : null;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	internal static bool HasLockObject()
	{
		return GetLockObject() != null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddLockRef()
	{
		if (!HasLockObject())
		{
			SetPendingValue(new object());
			LockDepth = 0;
		}
		LockDepth++;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLockRef()
	{
		LockDepth--;
		if (LockDepth == 0)
		{
			lel();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterMonitor()
	{
		Monitor.Enter(GetLockObject());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitMonitor()
	{
		Monitor.Exit(GetLockObject());
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryEnterMonitor()
	{
		bool result = false;
		if (HasLockObject())
		{
			EnterMonitor();
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryExitMonitor()
	{
		bool result = false;
		if (HasLockObject())
		{
			ExitMonitor();
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool AcquireLockRef()
	{
		AddLockRef();
		return HasLockObject();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseLock()
	{
		ReleaseLockRef();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		if (AcquireLockRef() == flag)
		{
			IntPtr hGlobal = Marshal.AllocHGlobal(256);
			ies = (delegate*<void>*)EncodePointer(hGlobal.ToPointer());
			iew = ies;
			iet = 32uL;
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static int _initatexit_app_domain()
	{
		bool flag = true;
		if (AcquireLockRef() == flag)
		{
			IntPtr hGlobal = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(hGlobal.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle mh = GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = mh.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
