/*
 * Exposes where an imported transformation places its origin. It reads and writes a native
 * e_WhereIsRootLCSOnDefault value on the ImportTransformer behind the handle and translates it to
 * and from OriginType.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
  public class ImportedTransformation : Transformation
  {
    internal ImportedTransformation(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : 
      base(Handle, fAddToContainer)
    {
    }

    public unsafe OriginType OriginType
    {
      get
      {
        ImportTransformer* pObj = (ImportTransformer*)(void*)(IntPtr)this.HandleForGet;
        // A zero handle surfaces as NullReferenceException before any native call is made.
        if (pObj == null)
        {
        throw new NullReferenceException();
        }

        // The native value maps as 0 to BoundBoxCenter, 1 to Root and 2 to Main. Any other value
        // throws InvalidOperationException instead of being guessed.
        e_WhereIsRootLCSOnDefault e_WhereIsRootLCSOnDefault = Module1.upr((TransformerBase*)pObj);
        if (e_WhereIsRootLCSOnDefault != 0)
        {
          if (e_WhereIsRootLCSOnDefault != (e_WhereIsRootLCSOnDefault)1)
          {
              if (e_WhereIsRootLCSOnDefault != (e_WhereIsRootLCSOnDefault)2)
              {
                  throw new InvalidOperationException();
              }
              GC.KeepAlive(this);
              return OriginType.Main;
          }

          GC.KeepAlive(this);
          return OriginType.Root;
        }

        GC.KeepAlive(this);
        return OriginType.BoundBoxCenter;
      }
      set
      {
        ImportTransformer* pObj = (ImportTransformer*)(void*)(IntPtr)this.HandleForSet;
        if (pObj == null)
        {
        throw new NullReferenceException();
        }

        // Applies the inverse of the getter's mapping, so a value set here reads back unchanged.
        // Any other OriginType, such as LCS, throws ArgumentException without touching the native
        // object.
        switch (value)
        {
            case OriginType.Main:
                        Module1.ups((TransformerBase*)pObj, (e_WhereIsRootLCSOnDefault)2);
                        GC.KeepAlive(this);
                        break;
            case OriginType.Root:
                        Module1.ups((TransformerBase*)pObj, (e_WhereIsRootLCSOnDefault)1);
                        GC.KeepAlive(this);
                        break;
            case OriginType.BoundBoxCenter:
                        Module1.ups((TransformerBase*)pObj, (e_WhereIsRootLCSOnDefault)0);
                        GC.KeepAlive(this);
                        break;
            default:
                        throw new ArgumentException();
        }

      }
    }
  }

}
