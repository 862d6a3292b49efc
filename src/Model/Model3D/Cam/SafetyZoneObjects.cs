/*
 * Exposes the objects of a SafetyZone as a GenericObjectsContainer list. Each list operation asks
 * the zone for its native object, passing forSet through, and treats that object as the container;
 * all list behaviour comes from the base class.
 */
using System;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Cam;
using System.Reflection;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Temp for Cam toolpath safety zone objects
	/// </summary>
	[DefaultMember("Item")]
	internal sealed partial class SafetyZoneObjects : GenericObjectsContainer
	{
		internal SafetyZoneObjects(SafetyZone safetyZone)
		{
			_safetyZone = safetyZone;
		}

		SafetyZone _safetyZone;

		protected sealed override unsafe SelroLia.Cam.GenericObjectContainer* getNativeContainer(
			[MarshalAs(UnmanagedType.I1)] bool forSet)
		{
			var r = (SelroLia.Cam.GenericObjectContainer*)_safetyZone.GetNative(forSet);
			GC.KeepAlive(this);
			return r;
		}
	}
}
