/*
 * Wraps a native picture object as a managed Object3D. State is read through a CPicture pointer
 * cast from HandleForGet and changed through one cast from HandleForSet. Fixing reports
 * ByWorkplane whenever the native workplane pointer is non-null, and FixByWorkplane is the call
 * that sets that pointer. The other getters turn native pointers back into managed wrappers with
 * ModelObject.FromHandle. Each native access is followed by GC.KeepAlive(this), so the wrapper
 * stays reachable until the native call returns.
 */
using System;

namespace SelroLia.Model.Model3D
{
    [System.Diagnostics.DebuggerDisplay("Model Object.Picture3D, ID={ID}")]
    //------------------------------------------------------------
    /// <exclude/>
    //------------------------------------------------------------
    public class Picture3D : Object3D
    {
        //------------------------------------------------------------
        /// <exclude/>
        //------------------------------------------------------------
        internal Picture3D(System.IntPtr Handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fAddToContainer) :
            base(Handle, fAddToContainer)
        {
        }

        public enum FixingType
        {
            ByWorkplane,
            ByPictureLCS
        }

        unsafe public FixingType Fixing
        {
            get
            {
                // Only the workplane pointer decides the mode: any non-null value means
                // ByWorkplane, and null falls back to ByPictureLCS with no further checks.
                if (CPictureGet->GetWorkplane() != null)
                {
                    GC.KeepAlive(this);

                    return FixingType.ByWorkplane;
                }
                else
                    return FixingType.ByPictureLCS;
            }
        }

        unsafe public void FixByWorkplane(Workplane workplane)
        {
            // The workplane argument must not be null, because its HandleForGet is read here; the
            // write goes through CPictureSet rather than CPictureGet.
            CPictureSet->SetWorkplane((EuclideanWorkplane*)(void*)((IntPtr)(workplane.HandleForGet)));
            GC.KeepAlive(this);
        }

        unsafe public string SourceLCSName
        {
            get
            {
                string s = Module1.MarshalString(CPictureGet->GetSourceLCSName());
                GC.KeepAlive(this); return s;
            }
        }
        unsafe public LCS TargetLCS
        {
            get
            {
                // A null target pointer yields null directly; otherwise the as cast still yields
                // null when FromHandle returns something other than an LCS.
                if (CPictureGet->GetTargetLCS() != null)
                {
                    LCS obj = ModelObject.FromHandle((IntPtr)CPictureGet->GetTargetLCS()) as LCS;
                    GC.KeepAlive(this); return obj;
                }
                GC.KeepAlive(this); return null;
            }
        }
        unsafe public Workplane Workplane
        {
            get
            {
                Workplane tmp_Workplane = ModelObject.FromHandle((IntPtr)(CPictureGet->GetWorkplane())) as Workplane; GC.KeepAlive(this); return tmp_Workplane;
            }
        }

        //---------------------------------------------------
        /// <summary>
        /// Метод возвращает тип класса модели-члена группы
        /// </summary>
        //---------------------------------------------------
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.Picture3D;
            }
        }

        unsafe private CPicture* CPictureGet
        {
            get
            {
                // Plain cast with no null check, so a zero handle becomes a null pointer that
                // callers receive as is.
                CPicture* result = (CPicture*)(void*)((IntPtr)HandleForGet);
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe private CPicture* CPictureSet
        {
            get
            {
                CPicture* result = (CPicture*)(void*)((IntPtr)HandleForSet);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
