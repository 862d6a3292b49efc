/*
 * Wraps a native sheet metal part operation whose contours are exposed as a ContoursArray bound to
 * this object. The private SheetPartOperGet and SheetPartOperSet accessors cast the read and write
 * handles to SheetPartOper pointers. Both throw NullReferenceException on a zero handle.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	[System.Diagnostics.DebuggerDisplay("Model Object.Sheet metal part, ID={ID}")]
	public class SheetMetalPart : Operation
	{
		//------------------------------------------------------------
		/// <exclude/>
		//------------------------------------------------------------
		internal SheetMetalPart(IntPtr Handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fAddToContainer) :
				base(Handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Контуры
		/// </summary>
		public ContoursArray Profiles
		{
			get
			{
				// The address of native field 8017 is looked up on Handle on each read, and every
				// read builds a new ContoursArray over it instead of caching one.
				IntPtr p = InternalInterface.NativeFieldAddress(Handle, 8017);
				ContoursArray e = new ContoursArray(this, p);
				GC.KeepAlive(this); return e;
			}
		}

		//------------------------------------------------------------
		/// <summary>
		/// Метод возвращает тип класса модели-члена группы
		/// </summary>
		//------------------------------------------------------------
		override public ObjectType GroupType
		{
			get
			{
                return ObjectType.SheetMetalPart;
			}
		}

        unsafe private SheetPartOper* SheetPartOperGet
        {
            get
            {
                SheetPartOper* result = (SheetPartOper*)(void*)((nint)HandleForGet);
                if (result == null)
                {
                    throw (new NullReferenceException());
                }
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe private SheetPartOper* SheetPartOperSet
        {
            get
            {
                SheetPartOper* result = (SheetPartOper*)(void*)((nint)HandleForSet);
                // Same zero-handle check as the read accessor; GC.KeepAlive follows so the wrapper
                // outlives the cast.
                if (result == null)
                {
                    throw (new NullReferenceException());
                }
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
