/*
 * Adds start and end axis fields to the spiral operation's Ends class.
 */
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    public partial class SpiralOperation
    {
        public partial class Ends
        {
            private Axis _start;
            private Axis _end;
        }
    }
}
