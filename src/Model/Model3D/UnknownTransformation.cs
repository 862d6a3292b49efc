/*
 * Wraps a transformation handle and adds nothing beyond Transformation's members and a
 * constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
  public class UnknownTransformation : Transformation
  {
    internal UnknownTransformation(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : 
      base(Handle, fAddToContainer)
    {
    }
  }

}
