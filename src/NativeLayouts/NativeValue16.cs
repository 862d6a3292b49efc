/*
 * Holds an opaque 16-byte native value. Copying and destroying it are delegated to Module1 native
 * helpers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayouts
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
	internal struct NativeValue16
	{
		private long storage;
			
		[SpecialName]
        public unsafe static void AssignFrom(NativeValue16* target, NativeValue16* source)
        {
            // A null target skips the native copy.
            if (target != null)
            {
            	Module1.AssignNativeValue16(target, source);
            }
        }

        [SpecialName]
        public unsafe static void Destroy(NativeValue16* value)
        {
        	Module1.DestroyNativeValue16(value);
        }
	}
}
