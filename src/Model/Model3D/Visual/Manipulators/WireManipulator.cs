/*
 * Exposes appearance settings of a native wire manipulator. Each property gets the manipulator
 * with GetWireManip and converts it through Module1.pqi to a scene element pointer. It then reads
 * or writes one value there with a paired native getter and setter. Colours cross the boundary as
 * a packed uint with red in the low byte, then green, then blue, and alpha is not kept.
 * GC.KeepAlive after each call keeps the wrapper alive until the native call returns.
 */
using System;
using System.Drawing;

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    public partial class WireManipulator : Manipulator
    {
        public unsafe Color Color
        {
            get
            {
                // Unpacks bytes 0, 1 and 2 as red, green and blue. Color.FromArgb with three
                // components yields an opaque colour, so 0x563412 becomes R 0x12, G 0x34, B 0x56
                // with alpha 255.
                var uValue = Module1.mdl((mnp3d.SceneElem*)Module1.pqi(GetWireManip()));
                Color result = Color.FromArgb(
                    (int)(byte)uValue,
                    (int)(byte)(uValue >> 8),
                    (int)(byte)(uValue >> 16));
                GC.KeepAlive(this);
                return result;

            }
            set
            {
                var n = Module1.pqi(GetWireManip());
                // Packs blue into bits 16-23, green into bits 8-15 and red into bits 0-7, so R
                // 0x12, G 0x34, B 0x56 becomes 0x563412; the alpha channel is not stored.
                uint uValue = (uint)((ushort)((byte)((uint)value.B)) << 16 | ((byte)value.G << 8 | ((byte)value.R)));
                Module1.mdk((mnp3d.SceneElem*)n, uValue);
                GC.KeepAlive(this);
            }
        }

        public unsafe Color SelectedColor
        {
            get
            {
                // Uses the same byte layout as Color but reads a separate native value for the
                // selected state.
                var uValue = Module1.pqp((mnp3d.SceneElem*)Module1.pqi(GetWireManip()));
                Color result = Color.FromArgb(
                    (int)(byte)uValue,
                    (int)(byte)(uValue >> 8),
                    (int)(byte)(uValue >> 16));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                var n = Module1.pqi(GetWireManip());
                uint uValue = (uint)((ushort)((byte)((uint)value.B)) << 16 | ((byte)value.G << 8 | ((byte)value.R)));
                Module1.pqo((mnp3d.SceneElem*)n, uValue);
                GC.KeepAlive(this);
            }
        }
        public unsafe Color ActiveColor
        {
            get
            {
                var uValue = Module1.pqn((mnp3d.SceneElem*)Module1.pqi(GetWireManip()));
                Color result = Color.FromArgb(
                    (int)(byte)uValue,
                    (int)(byte)(uValue >> 8),
                    (int)(byte)(uValue >> 16));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                var n = Module1.pqi(GetWireManip());
                uint uValue = (uint)((ushort)((byte)((uint)value.B)) << 16 | ((byte)value.G << 8 | ((byte)value.R)));
                Module1.pqm((mnp3d.SceneElem*)n, uValue);
                GC.KeepAlive(this);
            }
        }
        public unsafe double Size
        {
            get
            {
                // Size is passed as a double with no conversion or range check on this side.
                var result = Module1.pql((mnp3d.SceneElem*)Module1.pqi(GetWireManip()));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.pqk((mnp3d.SceneElem*)Module1.pqi(GetWireManip()), value);
                GC.KeepAlive(this);
            }
        }


        public unsafe WireManipulator() : base(Module1.CreateWireManip())
        {
            SetOwner();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(A_0);
                }
            }
            else{
                base.Dispose(A_0);
            }
        }
    }
}
