// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native kernel types of the object model (regeneration context, light sources, object groups, scenarios, UDF records).

internal struct TFDocRegenContext
{
}

internal struct CTFAssocUtil
{
}

internal struct CTFObjectGroup
{
}

internal struct OpaqueRecordAgk
{
}

internal struct OpaqueRecordAgl
{
}

internal struct CLightSource
{
	internal enum LightType
	{
		LIGHT_Directional,
		LIGHT_Spot,
	}
}

internal struct CTFScenario
{
	internal enum PlaybackType : uint
	{
	}
}

partial struct Operation3DBase
{
	internal enum MateFixtureType
	{
		NotFixed,
		Fixed,
	}
}
