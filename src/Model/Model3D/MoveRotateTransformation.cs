/*
 * Wraps a native moving transformer and exposes its X, Y and Z offsets, its scale and its list of
 * rotations. Each Parameter getter reads the raw value and its component index from the native
 * object, then passes them with the owning document pointer to AuxGetParam.aux_Get_Parameter to
 * build a Parameter. Each setter works the other way, taking the index from
 * aux_Get_Index_Of_Parameter and the number from Value. Rotations are appended one at a time with
 * an axis code, reordered by row and counted by RotationsCount. OriginType is write-only and
 * virtual so that subclasses can override it.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    /// <summary> Provides access to Transform Duplicate Feature parameters. </summary>
    public class MoveRotateTransformation : Transformation
    {
        internal MoveRotateTransformation(IntPtr Handle, bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }

        #region Move
        /// <summary> Gets or sets the move by X expression while duplicating. </summary>
        public unsafe Parameter Offset_X
        {
            get
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;
                // The document pointer comes from the transformer viewed as its base object.
                // aux_Get_Parameter needs it, together with the raw value and the component index,
                // to resolve the Parameter.
                IntPtr OthHandle = new IntPtr(((CTFObject*)mOb)->get_Document());
                Parameter param = AuxGetParam.aux_Get_Parameter(OthHandle, mOb->get_Offset_X(), mOb->get_component_idx_Offset_X());
                GC.KeepAlive(this);
                return param;
            }
            set
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;
                // value must be non-null. Both its parameter index and its current numeric Value
                // are sent, so the native side receives them in one call.
                Int16 ZN = AuxGetParam.aux_Get_Index_Of_Parameter(value);
                double val = value.Value;
                mOb->set_Offset_X(val, ZN, true);
            }
        }

        /// <summary> Gets or sets the move by Y expression while duplicating. </summary>
        public unsafe Parameter Offset_Y
        {
            get
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;

                IntPtr OthHandle = new IntPtr(((CTFObject*)mOb)->get_Document());
                // Same pattern as Offset_X, using the Y value and the Y component index.
                Parameter param = AuxGetParam.aux_Get_Parameter(OthHandle, mOb->get_Offset_Y(), mOb->get_component_idx_Offset_Y());
                GC.KeepAlive(this);
                return param;
            }
            set
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;
                Int16 ZN = AuxGetParam.aux_Get_Index_Of_Parameter(value);
                double val = value.Value;
                mOb->set_Offset_Y(val, ZN, true);
            }
        }

        /// <summary> Gets or sets the move by Z expression while duplicating. </summary>
        public unsafe Parameter Offset_Z
        {
            get
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;

                IntPtr OthHandle = new IntPtr(((CTFObject*)mOb)->get_Document());
                // Same pattern again, using the Z value and the Z component index.
                Parameter param = AuxGetParam.aux_Get_Parameter(OthHandle, mOb->get_Offset_Z(), mOb->get_component_idx_Offset_Z());
                GC.KeepAlive(this);
                return param;
            }
            set
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;
                Int16 ZN = AuxGetParam.aux_Get_Index_Of_Parameter(value);
                double val = value.Value;
                mOb->set_Offset_Z(val, ZN, true);
            }
        }
        #endregion

        #region Scale
        /// <summary> Gets or sets the scale expression while duplicating. </summary>
        public unsafe Parameter Scale
        {
            get
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;

                IntPtr OthHandle = new IntPtr(((CTFObject*)mOb)->get_Document());
                // Scale is resolved exactly like the offsets: raw value plus component index,
                // looked up against the document.
                Parameter param = AuxGetParam.aux_Get_Parameter(OthHandle, mOb->get_Scale(), mOb->get_component_idx_Scale());
                GC.KeepAlive(this);
                return param;
            }
            set
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;
                Int16 ZN = AuxGetParam.aux_Get_Index_Of_Parameter(value);
                double val = value.Value;
                // Every setter in this class passes the same trailing true flag to its native
                // call.
                mOb->set_Scale(val, ZN, true);
            }
        }
        #endregion

        #region Rotate
        /// <summary> Gets rotation transform count. </summary>
        public unsafe int RotationsCount
        {
            get
            {
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;
                // Read from the native object on each access and never cached, so it reflects
                // rotations added since the last read.
                int count = mOb->get_Rotation_count();
                GC.KeepAlive(this);
                return count;
            }
        }

        /// <summary> Add new rotation transform condition. </summary>
        /// <param name="axis"> Rotation axis. </param>
        /// <param name="param"> Rotation angle. </param> 
        public unsafe void AddRotation(StandardAxis axis, Parameter param)
        {
            MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;

            // Axis codes sent to native are AxisX 0, AxisY 1 and AxisZ 2. Any other StandardAxis
            // value falls back to 0, so it is added as an X rotation rather than rejected.
            int SelroLia_axis = 0;
            switch (axis)
            {
                case StandardAxis.AxisX:
                    SelroLia_axis = 0;
                    break;
                case StandardAxis.AxisY:
                    SelroLia_axis = 1;
                    break;
                case StandardAxis.AxisZ:
                    SelroLia_axis = 2;
                    break;
                default:
                    SelroLia_axis = 0;
                    break;
            }

            // param must be non-null. For example, a Parameter whose Value is 45 on AxisY sends
            // axis 1, its index and 45.
            Int16 idx = AuxGetParam.aux_Get_Index_Of_Parameter(param);
            double val = param.Value;

            // The rotation is appended through add_Rotation, and this wrapper always sets its two
            // trailing flags to true.
            mOb->add_Rotation(SelroLia_axis, val, idx, true, true);

            GC.KeepAlive(this);
        }

        /// <summary> move conditions in the list of rotation conditions. </summary>
        /// <param name="index"> The row number to move. </param>
        /// <param name="direction"> Object move type. </param>
        public unsafe void MoveRotation(int index, MoveType direction)
        {
            MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForGet;

            // Only MoveType.Up yields true. Every other direction value is passed as false.
            byte SelroLia_direction = (byte)((direction == MoveType.Up) ? 1 : 0);
            // index is passed on without any range check in this method.
            mOb->move(index, SelroLia_direction != 0);

            GC.KeepAlive(this);
        }

        /// <summary> Set the rotation center depending on the transformation setting. </summary>
        public virtual unsafe OriginType OriginType
        {
            set
            {
                // Write-only. Maps Main to the server root-LCS position, Root to local and
                // BoundBoxCenter to the bounding box, reading HandleForSet rather than
                // HandleForGet.
                MovingTransformer* mOb = (MovingTransformer*)(void*)HandleForSet;

                switch (value)
                {
                    case OriginType.Main:
                        ((TransformerBase*)mOb)->set_RootLCS_Position(e_WhereIsRootLCSOnDefault.wirlcsServer);
                        GC.KeepAlive(this);
                        break;
                    case OriginType.Root:
                        ((TransformerBase*)mOb)->set_RootLCS_Position(e_WhereIsRootLCSOnDefault.wirlcsLocal);
                        GC.KeepAlive(this);
                        break;
                    case OriginType.BoundBoxCenter:
                        ((TransformerBase*)mOb)->set_RootLCS_Position(e_WhereIsRootLCSOnDefault.wirlcsBBox);
                        GC.KeepAlive(this);
                        break;
                    default:
                        // Unknown values throw ArgumentException before any native call.
                        throw new ArgumentException();
                }
            }
        }
        #endregion
    }
}
