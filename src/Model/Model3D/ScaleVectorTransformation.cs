/*
 * Provides a write-only Scale parameter for a vector scale transformation and passes its value to
 * native code.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;

namespace SelroLia.Model.Model3D
{
  public class ScaleVectorTransformation : VectorTransformation
  {

    internal ScaleVectorTransformation(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : 
      base(Handle, fAddToContainer)
    {
    }

    public unsafe Parameter Scale
    {
      set
      {
        ScaleTransformer* pObj = (ScaleTransformer*)(void*)(IntPtr)this.HandleForGet;
        if (pObj == null)
        {
        throw new NullReferenceException();
        }
        short index = AuxGetParam.aux_Get_Index_Of_Parameter(value);
        double val = value.Value;
        // Sends the value, the parameter index and a fixed true flag to uqp through a
        // MovingTransformer pointer.
        Module1.uqp((MovingTransformer*)pObj, val, index, true);
        GC.KeepAlive(this);
      }
    }
  }

}
