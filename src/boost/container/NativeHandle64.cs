/*
 * Holds an eight-byte native value in a single long field; CopyFrom skips a null destination and
 * otherwise passes both pointers to Module1.pba, leaving the source unchecked.
 */
namespace boost.container
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [StructLayout(LayoutKind.Sequential, Size=8)]
    [NativeCppClass]
    internal struct NativeHandle64
    {
        [SpecialName]
        public unsafe static void CopyFrom(NativeHandle64* destination, NativeHandle64* source)
        {
            if (destination != null)
            {
                Module1.pba(destination, source);
            }
        }
        
        private long m_storage;
    }
}
