/*
 * Wraps a native scale transformer and reports or sets where its origin comes from: an attached
 * LCS object or one of three default placements. OriginType checks upt first, so an attached LCS
 * always wins over the default read through upr. The setter can choose only among the default
 * placements.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model;

namespace SelroLia.Model.Model3D
{
  public class ScaleTransformation : Transformation
  {

    internal ScaleTransformation(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : 
      base(Handle, fAddToContainer)
    {
    }

    public unsafe LCS LCS
    {
      get
      {
        ScaleTransformer* pObj = (ScaleTransformer*)(void*)(IntPtr)this.HandleForGet;
        // A null handle throws NullReferenceException before any native call is made.
        if (pObj == null)
        {
        throw new NullReferenceException();
        }

        ScaleTransformer* pObj2 = pObj;
        IntPtr intPtr;
        // upt is called twice, once to test and once to wrap the result. A null result means no
        // LCS is attached, and the getter returns null.
        if (Module1.upt((Transformer*)pObj2) != null)
        {
          intPtr = new IntPtr((void*)Module1.upt((Transformer*)pObj2));
          ModelObject modelObject = ModelObject.FromHandle(intPtr);
          GC.KeepAlive(this);
          // The explicit cast throws InvalidCastException if the wrapped object is not an LCS.
          return (LCS)modelObject;
        }
        GC.KeepAlive(this);
        return null;
      }
    }

    public unsafe OriginType OriginType
    {
      get
      {
        Transformer* pObj = (Transformer*)(void*)(IntPtr)this.HandleForGet;
        if (pObj == null)
        {
        throw new NullReferenceException();
        }

        Transformer* pObj2 = pObj;
        if (Module1.upt(pObj2) != null)
        {
          GC.KeepAlive(this);
          return OriginType.LCS;
        }

        // Mapping: 0 gives BoundBoxCenter, 1 gives Root and 2 gives Main. Any other native value
        // throws InvalidOperationException.
        e_WhereIsRootLCSOnDefault e_WhereIsRootLCSOnDefault = Module1.upr((TransformerBase*)pObj2);
        if (e_WhereIsRootLCSOnDefault != 0)
        {
          if (e_WhereIsRootLCSOnDefault != (e_WhereIsRootLCSOnDefault)1)
          {
              if (e_WhereIsRootLCSOnDefault != (e_WhereIsRootLCSOnDefault)2)
              {
                  throw new InvalidOperationException();
              }
              return OriginType.Main;
          }

          return OriginType.Root;
        }

        return OriginType.BoundBoxCenter;
      }
      set
      {
        Transformer* pObj = (Transformer*)(void*)(IntPtr)this.HandleForSet;
        if (pObj == null)
        {
        throw new NullReferenceException();
        }

        // There is no case for OriginType.LCS, so assigning it throws ArgumentException, like any
        // unlisted value. An LCS origin can be reported here but not chosen.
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
