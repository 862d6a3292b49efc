using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    /// <summary> Provides the common parameters of transformation conditions. </summary>
    public class Transformation : ModelObject
    {
        internal Transformation(IntPtr Handle, bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }

        /// <summary> Gets or sets the LCS of the transformation. </summary>
        public virtual unsafe LCS LCS
        {
            get
            {
                // Returns null when the native object is missing or has no LCS. Any non-null
                // result is cast to LCS, so a different wrapper type would throw
                // InvalidCastException.
                Transformer* mOb = (Transformer*)(void*)HandleForGet;
                if (mOb != null && Module1.upt(mOb) != null)
                {
                    ModelObject res = ModelObject.FromHandle(new IntPtr(Module1.upt(mOb)));
                    // Keeps this wrapper reachable until the native pointer has been used for the
                    // last time.
                    GC.KeepAlive(this);
                    return (LCS)res;
                }
                GC.KeepAlive(this);
                return null;
            }
            set
            {
                Transformer* mOb = (Transformer*)(void*)HandleForSet;
                // A null value throws NullReferenceException here, before the native setter is
                // called.
                mOb->set_LCS((LCSystem2Dto3D*)(void*)value.HandleForGet);
                GC.KeepAlive(this);
            }
        }
    }

    /// <summary> Provides parameters of Vector transformations condition. </summary>
    public class VectorTransformation : Transformation
    {
        public Axis Axis => null;

        internal VectorTransformation(IntPtr Handle, bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }
    }

    /// <summary> Provides access to parameters of transparent duplication of the vector condition. </summary>
    public class MoveVectorTransformation : VectorTransformation
    {
        internal MoveVectorTransformation(IntPtr Handle, bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }

        /// <summary> Gets or sets the transform value condition. </summary>
        public unsafe Parameter Offset
        {
            get
            {
                OffsetVectorTransformer* mOb = (OffsetVectorTransformer*)(void*)HandleForGet;

                IntPtr OthHandle = new IntPtr(((CTFObject*)mOb)->get_Document());
                // The parameter is rebuilt from the owning document, the stored value and the
                // component index, so each read returns a new wrapper.
                Parameter param = AuxGetParam.aux_Get_Parameter(OthHandle, mOb->get_Offset(), mOb->get_component_idx_Offset());

                GC.KeepAlive(this);
                return param;
            }
            set
            {
                OffsetVectorTransformer* mOb = (OffsetVectorTransformer*)(void*)HandleForSet;
                // The index is taken before the value, and both go to the native setter together.
                // A null value throws NullReferenceException.
                Int16 ZN = AuxGetParam.aux_Get_Index_Of_Parameter(value);
                double val = value.Value;
                mOb->set_Offset(val, ZN);
                GC.KeepAlive(this);
            }
        }
    }
}
