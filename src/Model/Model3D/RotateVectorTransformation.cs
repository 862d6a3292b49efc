/*
 * Exposes the angle of a rotate-vector transformation as a Parameter. The getter assembles it from
 * native values, and the setter writes a Parameter's value and index back.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;

namespace SelroLia.Model.Model3D
{
  public class RotateVectorTransformation : VectorTransformation
  {

    internal RotateVectorTransformation(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : 
      base(Handle, fAddToContainer)
    {
    }

    public unsafe Parameter Angle
    {
      get
      {
        RotateVectorTransformer* pObj = (RotateVectorTransformer*)(void*)(IntPtr)this.HandleForGet;
        if (pObj == null)
        {
        throw new NullReferenceException();
        }
        IntPtr intPtr;
        {
          short propertyID;
          double val2;
          // The parameter id from upi, the number from uph and the object pointer from lhq are
          // combined by aux_Get_Parameter into one Parameter.
          propertyID = Module1.upi(pObj);
          val2 = Module1.uph(pObj);
          intPtr = new IntPtr((void*)Module1.lhq((CTFObject*)pObj));
          Parameter parameter = AuxGetParam.aux_Get_Parameter(intPtr, val2, propertyID);
          GC.KeepAlive(this);
          return parameter;
        }
      }
      set
      {
        RotateVectorTransformer* pObj = (RotateVectorTransformer*)(void*)(IntPtr)this.HandleForGet;
        if (pObj == null)
        {
        throw new NullReferenceException();
        }
        // Only the index and the numeric value of the Parameter are sent to upg. For example, a
        // Parameter holding 30 sends 30 with its index.
        short index = AuxGetParam.aux_Get_Index_Of_Parameter(value);
        double val = value.Value;
        Module1.upg(pObj, val, index);
        GC.KeepAlive(this);
      }
    }
  }

}
