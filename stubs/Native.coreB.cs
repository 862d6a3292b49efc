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

internal struct acy
{
}

namespace tfcae
{
	internal struct CDynamicAnalysis
	{
	}
}

namespace tf3d
{
	internal struct ObjectContainer
	{
	}

	internal static unsafe class Reference
	{
		internal static bool get_Operation_MateDistributionLaw(Operation3DBase* operation)
		{
			return false;
		}

		internal static void set_Operation_MateFixture(Operation3DBase* operation, Operation3DBase.MateFixtureType type, bool commit)
		{
		}

		internal static Operation3DBase* get_Operation_Body(Operation3DBase* operation)
		{
			return null;
		}

		internal static Operation3DBase* GetTopOperation(Operation3DBase* operation, bool any)
		{
			return null;
		}

		internal static void DeleteOperation_MateTransformation(Operation3DBase* operation, bool p1, bool commit)
		{
		}
	}
}

internal static unsafe class direct
{
	internal static int FormulaGetIndex(FORMULA* formula)
	{
		return -1;
	}

	internal static MultiTransformer* ObjectGetMultiTransformer(CTFObject* obj, bool faceTransform)
	{
		return null;
	}

	internal static uint MultiTransformerGetCount(MultiTransformer* transformer)
	{
		return 0;
	}

	internal static TransformerBase* MultiTransformerGetAt(MultiTransformer* transformer, uint index)
	{
		return null;
	}

	internal static bool MultiTransformerGetUseParentExplode(MultiTransformer* transformer)
	{
		return false;
	}

	internal static void MultiTransformerSetUseParentExplode(MultiTransformer* transformer, bool value, bool commit)
	{
	}

	internal static void MultiTransformerInsert(MultiTransformer* transformer, TransformerBase* item, int index)
	{
	}

	internal static void MultiTransformerRemoveAt(MultiTransformer* transformer, uint index)
	{
	}

	internal static void MultiTransformerRemoveAll(MultiTransformer* transformer)
	{
	}

	internal static void MultiTransformerMove(MultiTransformer* transformer, uint index, bool up)
	{
	}

	internal static void ObjectRelease(CTFObject* obj)
	{
	}
}
