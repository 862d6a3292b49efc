internal unsafe partial class Module1
{
	/// <summary>
	/// Forwards to ApiInternals.wrapNativeObject, in the same way as ijw, for machining code.
	/// </summary>
	internal static T imi<T>(CTFObject* p0) where T : SelroLia.Model.ModelObject
	{
		return SelroLia.Model.Model3D.Cam.ApiInternals.wrapNativeObject<T>(p0);
	}

	/// <summary>
	/// Each Get...Native helper reads HandleForSet when forSet is true and HandleForGet otherwise.
	/// It then casts that handle to the matching native Cam type.
	/// </summary>
	internal static SelroLia.Cam.Fixture* GetFixtureNative(SelroLia.Model.Model3D.Cam.Fixture p0, bool forSet)
	{
		return (SelroLia.Cam.Fixture*)(forSet ? p0.HandleForSet : p0.HandleForGet);
	}

	internal static SelroLia.Cam.Machining* GetMachiningNative(SelroLia.Model.Model3D.Cam.Machining p0, bool forSet)
	{
		return (SelroLia.Cam.Machining*)(forSet ? p0.HandleForSet : p0.HandleForGet);
	}

	internal static SelroLia.Cam.Part* GetPartNative(SelroLia.Model.Model3D.Cam.Part p0, bool forSet)
	{
		return (SelroLia.Cam.Part*)(forSet ? p0.HandleForSet : p0.HandleForGet);
	}

	internal static SelroLia.Cam.Stock* GetStockNative(SelroLia.Model.Model3D.Cam.Stock p0, bool forSet)
	{
		return (SelroLia.Cam.Stock*)(forSet ? p0.HandleForSet : p0.HandleForGet);
	}
}
