/*
 * Holds an 8-byte value laid out for native code and copies or destroys it through native record
 * functions.
 */
using System.Runtime.InteropServices;
using SelroLia;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeValue
{
    private long _value;

    public static unsafe void CopyFrom(NativeValue* target, NativeValue* source)
    {
        // A null target makes the copy a no-op; source is passed on without a null check.
        if (target != null)
            NativeMethods.CopyRecord((OpaqueRecordPe*)target, (OpaqueRecordPe*)source);
    }

    public static unsafe void Destroy(NativeValue* value)
    {
        NativeMethods.DestroyRecord((OpaqueRecordPe*)value);
    }
}
