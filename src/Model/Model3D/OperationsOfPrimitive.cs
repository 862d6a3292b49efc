using System;

using SelroLia;
using SelroLia.Geometry;
using SelroLia.DOOPS;
using SelroLia.Model;
using SelroLia.Command;

// Operations group:
//
// PrimitiveOperation

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// The class is the base for all primitives (embedded shapes)
    /// </summary>
    public class Primitive : Operation
    {
        internal Primitive(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }

        /// <summary>
        /// Create an object of primitive by its handle
        /// </summary>
        /// <param name="Handle">Object handle</param>
        /// <returns></returns>
        unsafe static internal Primitive Create(IntPtr Handle)
        {
            // A null handle gives null rather than a wrapper, so callers must check the result
            // before use.
            PrimitiveOper* pPrimitiveHandle = (PrimitiveOper*)Handle;
            if (pPrimitiveHandle == null)
                return null;
            // Dispatch is on the native type code from nrq(). Any code not listed falls to the
            // default case, so every non-null handle still yields at least a plain Primitive.
            switch (pPrimitiveHandle->nrq())
            {
                case PrimitiveOper.Type.Block:
                    // Every wrapper built here gets fAddToContainer false, the same as the default
                    // case.
                    return new Block(Handle, false);
                case PrimitiveOper.Type.Cylinder:
                    return new Cylinder(Handle, false);
                case PrimitiveOper.Type.Cone:
                    return new Cone(Handle, false);
                case PrimitiveOper.Type.Sphere:
                    return new Sphere(Handle, false);
                case PrimitiveOper.Type.Torus:
                    return new Torus(Handle, false);
                case PrimitiveOper.Type.Prisma:
                    return new Prisma(Handle, false);
                case PrimitiveOper.Type.Piramida:
                    return new Piramida(Handle, false);
                case PrimitiveOper.Type.BoundingBody:
                    return new BoundingBody(Handle, false);
                default:
                    return new Primitive(Handle, false);
            }
        }

        /// <summary>
        /// Object handle
        /// </summary>
        protected unsafe PrimitiveOper* PrimitiveOperGet
        {
            // GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so it
            // cannot be collected while its handle is in use. Reads go through HandleForGet; use
            // PrimitiveOperSet for writes.
            get { PrimitiveOper* result =
                  (PrimitiveOper*)HandleForGet.ToPointer(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// Object handle
        /// </summary>
        protected unsafe PrimitiveOper* PrimitiveOperSet
        {
            // This is the same pointer cast as PrimitiveOperGet, but it is taken from
            // HandleForSet. Use it for calls that change the primitive.
            get { PrimitiveOper* result =
                  (PrimitiveOper*)HandleForSet.ToPointer(); GC.KeepAlive(this); return result; }
        }

        /// <summary>
        /// Reference to a document in which the current object is defined
        /// </summary>
        protected unsafe CGarbezo32Doc* DocumentGet
        {
            // The document is reached through the read handle, so looking it up does not go
            // through HandleForSet.
            get { CGarbezo32Doc* result = PrimitiveOperGet->getDocument(); GC.KeepAlive(this); return result; }
        }
    }

    /// <summary>
    /// The class provides access to the block-type primitives
    /// </summary>
    public class Block : Primitive
    {
        internal Block(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
    }

    /// <summary>
    /// The class provides access to sphere-type primitives
    /// </summary>
    public class Sphere : Primitive
    {
        internal Sphere(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
    }

    /// <summary>
    /// The class provides access to torus-type primitives
    /// </summary>
    public class Torus : Primitive
    {
        internal Torus(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
    }

    /// <summary>
    /// The class provides access to embedded cylinder
    /// </summary>
    public class Cylinder : Primitive
    {
        internal Cylinder(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
    }

    /// <summary>
    /// The class provides access to embedded cone
    /// </summary>
    public class Cone : Primitive
    {
        internal Cone(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
    }

    /// <summary>
    /// The class provides access to embedded prisma
    /// </summary>
    public class Prisma : Primitive
    {
        internal Prisma(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
    }

    /// <summary>
    /// The class provides access to embedded pyramid
    /// </summary>
    public class Piramida : Primitive
    {
        internal Piramida(IntPtr handle, bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
    }

    /// <summary>
    /// The class provides access to embedded bounding body
    /// </summary>
    public class BoundingBody : Primitive
    {
        /// <summary>
        /// The second argument is passed to the same base constructor parameter that the sibling
        /// classes call fAddToContainer.
        /// </summary>
        internal BoundingBody(IntPtr handle, bool fAutoDelete)
            : base(handle, fAutoDelete)
        {
        }
    }
}
