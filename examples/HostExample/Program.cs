using System;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

// Plays the host's part (SelroLia CAD, here its stand-in in stubs/): it starts the API as the host does,
// makes a Document, and uses the API once on it as a plug-in would.
internal static class Program
{
	private static void Main()
	{
		Managed3dApi.Initialize();
		IManaged3dApi api = Container.Api3d;
		Console.WriteLine("API started: " + api.GetType().FullName);

		var document = new Document(new IntPtr(1));
		var profile = new SketchProfile(document);
		var extrusion = new BoundedExtrusion(document);
		ModelSurface surface = profile.Geometry.Surface;
		extrusion.Bound1 = surface;

		foreach (Profile item in Document3D.GetProfiles(document))
			Console.WriteLine("profile: " + item.GetType().Name);
		foreach (Extrusion item in Document3D.GetExtrusions(document))
			Console.WriteLine("extrusion: " + item.GetType().Name);
		Console.WriteLine("operations: " + Document3D.GetOperations(document).Count);
		Console.WriteLine("bound 1 of the extrusion is the profile's surface: " + ReferenceEquals(surface, extrusion.Bound1.Item));
	}
}
