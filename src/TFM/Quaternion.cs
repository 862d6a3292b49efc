/*
 * Reserves a sixteen-byte native layout through StructLayout while declaring only an int; CopyFrom
 * skips a null destination and otherwise passes both pointers to Module1.oww, without checking the
 * source.
 */
namespace TFM
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [StructLayout(LayoutKind.Sequential, Size=16)]
    [NativeCppClass]
    internal struct Quaternion
    {
        [SpecialName]
        public unsafe static void CopyFrom(Quaternion* destination, Quaternion* source)
        {
            if (destination != null)
            {
                Module1.oww(destination, source);
            }
        }
        
        private int m_storage;
    }
}
