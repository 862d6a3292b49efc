/*
 * Wraps a native sheet metal operation and exposes its contour as a managed Profile. Reads go
 * through SheetFeatureGet and writes through SheetFeatureSet. Both cast their handle to a
 * SheetFeature pointer and throw NullReferenceException when it is zero.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	//------------------------------------------------------------
	/// <summary>
	/// Операция Листовое тело
	/// </summary>
	//------------------------------------------------------------
	public class SheetMetalFeature : Operation
	{
		//------------------------------------------------------------
		/// <exclude/>
		//------------------------------------------------------------
		internal SheetMetalFeature(IntPtr Handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fAddToContainer) :
				base(Handle, fAddToContainer)
		{
		}

        unsafe public Profile Contour
        {
            get
            {
                // The native contour pointer is mapped back to a managed object; the as cast gives
                // null if that object is not a Profile.
                Profile result = ModelObject.FromHandle((nint)SheetFeatureGet->GetContour()) as Profile;
                GC.KeepAlive(this); return result;
            }
            set
            {
                SheetFeature* pSelf = SheetFeatureSet;
                // The profile's read handle is passed as the native Profile2Dto3D pointer, so the
                // assigned value must not be null.
                Profile2Dto3D* p = (Profile2Dto3D*)(void*)((nint)(value.HandleForGet));
                pSelf->SetContour(p);
                // After the contour changes, SetNeedUpdate(0) is sent through a fresh
                // SheetFeatureSet lookup, which repeats the zero-handle check before the call.
                SheetFeatureSet->SetNeedUpdate(0);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Метод возвращает тип класса модели-члена группы
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.SheetMetalFeature;
            }
        }

        unsafe private SheetFeature* SheetFeatureGet
        {
            get
            {
                SheetFeature* result = (SheetFeature*)(void*)((nint)HandleForGet);
                if (result == null)
                {
                    throw (new NullReferenceException());
                }
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe private SheetFeature* SheetFeatureSet
        {
            get
            {
                SheetFeature* result = (SheetFeature*)(void*)((nint)HandleForSet);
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
