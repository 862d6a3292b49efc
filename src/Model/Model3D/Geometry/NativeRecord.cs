/*
 * An eight-byte value mirroring a native record, with static helpers that copy one native record
 * onto another (skipped when the target is null) and destroy one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using SelroLia.Model.Model2D;
using SelroLia.Model.Geometry;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct NativeRecord
{
  private long storage;

  public static void CopyFromNative(NativeRecord* target, NativeRecord* source)
  {
    if (target != null)
      Module1.suy((OpaqueRecordAas*)target, (OpaqueRecordAas*)source);
  }

  public static void DestroyNative(NativeRecord* record)
  {
    Module1.osb((OpaqueRecordAas*)record);
  }
}
