// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the kernel's material functions that the material classes of Material.cs call (visual and physical properties, material libraries).

using System.Runtime.InteropServices;

internal enum EMaterialPhysicalProperty
{
	mpDensity,
	mpElasticity,
	mpPuasson,
	mpTensileStrength,
	mpThermalExpansion,
	mpThermalConductivity,
	mpStaticTemperature
}

internal struct TFLibraryMaterialBase
{
}

internal struct TFLibraryMaterialFile
{
}

namespace SelroLia.Material
{
	internal enum MapModel : byte
	{
		Modulate = 0,
		Decal = 1,
		Blend = 2
	}

	internal enum RotateUnit
	{
		Degree
	}
}

namespace SelroLia.Model.Model3D
{
	// Natives that return a pointer to a value which the caller reads or writes get a zeroed block of their own.
	internal static unsafe class MaterialNatives
	{
		internal static void* Block(int size)
		{
			void* block = (void*)Marshal.AllocHGlobal(size);
			for (int i = 0; i < size; i++)
				((byte*)block)[i] = 0;
			return block;
		}

		internal static string StdStringGetClr(void* text) { return string.Empty; }
	}

	public unsafe partial class MaterialParameters
	{
		private static string StdStringGetClr(void* text) { return MaterialNatives.StdStringGetClr(text); }
		private static MaterialVisualProperties* MaterialGetVisualProperties(Material3DBase* material) { return null; }
		private static void* MaterialGetParameters3D(Material3DBase* material) { return null; }
		private static void* MaterialGetName(Material3DBase* material) { return null; }
		private static void* MaterialGetExportInfo(Material3DBase* material) { return null; }

		private static uint MaterialGetAmbientColor(MaterialVisualProperties* props) { return 0; }
		private static void MaterialSetAmbientColor(MaterialVisualProperties* props, uint color) { }
		private static uint MaterialGetDiffuseColor(MaterialVisualProperties* props) { return 0; }
		private static void MaterialSetDiffuseColor(MaterialVisualProperties* props, uint color) { }
		private static uint MaterialGetSpecularColor(MaterialVisualProperties* props) { return 0; }
		private static void MaterialSetSpecularColor(MaterialVisualProperties* props, uint color) { }
		private static uint MaterialGetEmissiveColor(MaterialVisualProperties* props) { return 0; }
		private static void MaterialSetEmissiveColor(MaterialVisualProperties* props, uint color) { }
		private static uint MaterialGetBlendColor(MaterialVisualProperties* props) { return 0; }
		private static void MaterialSetBlendColor(MaterialVisualProperties* props, uint color) { }
		private static double MaterialGetShininess(MaterialVisualProperties* props) { return 0.0; }
		private static void MaterialSetShininess(MaterialVisualProperties* props, double value) { }
		private static double MaterialGetRoughness(MaterialVisualProperties* props) { return 0.0; }
		private static void MaterialSetRoughness(MaterialVisualProperties* props, double value) { }
		private static double MaterialGetTransparency(MaterialVisualProperties* props) { return 0.0; }
		private static void MaterialSetTransparency(MaterialVisualProperties* props, double value) { }
		private static void* MaterialGetWrapS(MaterialVisualProperties* props) { return MaterialNatives.Block(sizeof(byte)); }
		private static void* MaterialGetWrapT(MaterialVisualProperties* props) { return MaterialNatives.Block(sizeof(byte)); }
		private static void* MaterialGetCoordFunction(MaterialVisualProperties* props) { return MaterialNatives.Block(sizeof(byte)); }
		private static SelroLia.Material.MapModel MaterialGetMappingModel(MaterialVisualProperties* props) { return default(SelroLia.Material.MapModel); }
		private static void MaterialSetMappingModel(MaterialVisualProperties* props, SelroLia.Material.MapModel model) { }
		private static double MaterialGetTextureRotate(MaterialVisualProperties* props, SelroLia.Material.RotateUnit unit) { return 0.0; }
		private static void MaterialSetTextureRotate(MaterialVisualProperties* props, double value) { }
		private static float* MaterialGetTextureTranslateS(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureTranslateT(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static double MaterialGetTextureScaleS(MaterialVisualProperties* props) { return 0.0; }
		private static void MaterialSetTextureScaleS(MaterialVisualProperties* props, double value) { }
		private static double MaterialGetTextureScaleT(MaterialVisualProperties* props) { return 0.0; }
		private static void MaterialSetTextureScaleT(MaterialVisualProperties* props, double value) { }
		private static float* MaterialGetTextureCenterS(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureCenterT(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureDirectSX(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureDirectSY(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureDirectSZ(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureDirectTX(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureDirectTY(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static float* MaterialGetTextureDirectTZ(MaterialVisualProperties* props) { return (float*)MaterialNatives.Block(sizeof(float)); }
		private static void* MaterialGetPattern(MaterialVisualProperties* props) { return null; }
		private static double MaterialGetPatternScale(MaterialVisualProperties* props) { return 0.0; }
		private static void MaterialSetPatternScale(MaterialVisualProperties* props, double value) { }

		private static double MaterialGetPhysicalProperty(void* parameters, EMaterialPhysicalProperty property) { return 0.0; }
		private static void* MaterialGetPhysical(void* parameters) { return null; }
		private static void* MaterialGetIsotropic(void* parameters) { return null; }
		private static void* MaterialGetTensileStrength(void* parameters) { return null; }
		private static void* MaterialGetThermalExpansion(void* parameters) { return null; }
		private static void* MaterialGetThermalConductivity(void* parameters) { return null; }
		private static void* MaterialGetAnisotropicElasticModulusX(void* parameters) { return null; }
		private static void* MaterialGetAnisotropicPoissonRatioX(void* parameters) { return null; }
		private static void* MaterialGetAnisotropicThermalExpansionX(void* parameters) { return null; }
		private static void* MaterialGetAnisotropicThermalConductivityX(void* parameters) { return null; }
		private static void MaterialSetDoubleProperty(void* property, double value) { }
	}

	public unsafe partial class MaterialLibrary
	{
		private static string StdStringGetClr(void* text) { return MaterialNatives.StdStringGetClr(text); }
		private static TFLibraryMaterialFile* GetMaterialLibrary() { return null; }
		private static int GetOpenedLibraryCount() { return 0; }
		private static TFLibraryMaterialFile* GetOpenedLibrary(int index) { return null; }
		private static void DeleteMaterialLibrary(TFLibraryMaterialFile* library) { }
		private static void* LibMaterialGetName(TFLibraryMaterialBase* library) { return null; }
		private static int LibMaterialGetCount(TFLibraryMaterialBase* library) { return 0; }
		private static Material3DBase* LibMaterialGetMaterial(TFLibraryMaterialBase* library, int index) { return (Material3DBase*)MaterialNatives.Block(sizeof(Material3DBase)); }
		private static void LibMaterialRemove(TFLibraryMaterialBase* library, int index) { }
	}

	public unsafe partial class MaterialParameter
	{
		private static short formOutputNumberGet(FORMULA* formula) { return 0; }
	}
}
