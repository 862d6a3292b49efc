/*
 * Reserves a five-byte native layout with no declared fields; CopyFrom does nothing for a null
 * destination and otherwise hands both pointers, reinterpreted as acy*, to Module1.peh.
 */
namespace NativeLayouts
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [StructLayout(LayoutKind.Sequential, Size=5)]
    [NativeCppClass]
    internal struct NativeTag5
    {
        [SpecialName]
        public unsafe static void CopyFrom(NativeTag5* destination, NativeTag5* source)
        {
            if (destination != null)
            {
                Module1.peh(((acy*)(destination)), ((acy*)(source)));
            }
        }
    }
}
