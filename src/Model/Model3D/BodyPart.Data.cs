/*
 * Returns the native operation of the base operation, or null when the body part has no base.
 */
using System;

namespace SelroLia.Model.Model3D
{
  public unsafe sealed partial class BodyPart
  {
    private Operation _base;

    private Operation3DBase* GetBaseOperation()
    {
      if (_base != null)
      {
        var result = _base.OperationGet;
        GC.KeepAlive(this);
        return result;
      }
      GC.KeepAlive(this);
      return null;
    }
  }
}
