/*
 * Base wrapper for 3D constructions that exposes its native handle as a raw SelScnObj pointer,
 * with separate read and write accessors built on HandleForGet and HandleForSet.
 */
using System;
using SelroLia.Model.Model3D.Geometry;
using RTF = tf3d.metalware;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Базовый класс для конструкций 3D: секций, этапов построения.
	/// </summary>
	public class Construction3D : Object3D
	{
		internal Construction3D( IntPtr Handle, bool fAddToContainer ) : base( Handle, fAddToContainer ) { }

		internal Construction3D( Document document, ObjectType type ) : base( document, type ) { }
		
		#region Internal
        
		internal unsafe SelScnObj* ConstructionGet
		{
			get
            {
                void* p = (void*)HandleForGet;
                
                // Keeps this wrapper reachable until the handle has been read, so it cannot be
                // collected during the conversion.
                GC.KeepAlive(this);
                
                return (SelScnObj*)p;
            }
            
		}
		
		internal unsafe SelScnObj* ConstructionSet
		{
			get
            {
                // Takes the write handle, unlike ConstructionGet, so callers that change the
                // object should use this accessor.
                void* p = (void*)HandleForSet;
                
                GC.KeepAlive(this);
                
                return (SelScnObj*)p;
            }
		}


		#endregion
	}
}
