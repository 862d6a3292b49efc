/*
 * Exposes a part's 3D objects as a generic object collection, supplying the base container with
 * the native container held inside the part's native data.
 */
using System;
using SelroLia.Catalogs;
using SelroLia.Model;
using SelroLia.Model.Data;
using SelroLia.Model.Localization;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Cam;
using SelroLia.Model.Units;
using tftypes = SelroLia.Types;

#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Коллекция 3D-объектов детали</summary>
	[System.Reflection.DefaultMember("Item")]
	sealed internal class PartObjects : GenericObjectsContainer
	{
		#region  Construction

		internal PartObjects(Part part)
		{
			_part = part;
		}

		#endregion // Construction

		private Part _part;

		#region Methods

		protected sealed override unsafe SelroLia.Cam.GenericObjectContainer* getNativeContainer(bool forSet = false)
		{
			// The container is looked up again on every call rather than cached, and the forSet
			// flag is passed straight to the part.
			SelroLia.Cam.GenericObjectContainer* container = (SelroLia.Cam.GenericObjectContainer*)_part.GetNative(forSet)->objs.container;

			GC.KeepAlive(this);

			return container;
		}

		#endregion // Methods
	} // PartObjects

} // SelroLia.Model.Model3D.Cam
