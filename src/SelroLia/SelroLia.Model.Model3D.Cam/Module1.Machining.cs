internal unsafe partial class Module1
{
	internal static T imi<T>(CTFObject* p0) where T : SelroLia.Model.ModelObject
	{
		return SelroLia.Model.Model3D.Cam.ApiInternals.wrapNativeObject<T>(p0);
	}
}
