// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the transformations of 3D objects (transformers, transformation groups and their geometric fixes).
using SelroLia.GeomFixes;

internal unsafe partial class Module1
{
	internal static CTFTransfObj.TypeSourceCoordinatSystem uum(CTFObjectTransfContainer* p0, SelScnObj* p1)
	{
		return default(CTFTransfObj.TypeSourceCoordinatSystem);
	}

	internal static bool utf(CTFObjectTransfContainer* p0, CGarbezo32Doc* p1, CTFTransfObj* p2)
	{
		return false;
	}

	internal static void ute(CGarbezo32Doc* p0, GeomFixChain* p1, double* p2)
	{
	}

	internal static ATL.NativeTextHandle* urw(GeomFixChain* p0)
	{
		return null;
	}

	internal static void uta(GeomFixChain* p0, double p1, short p2)
	{
	}

	internal static CGarbezo32Doc* lly(CTFObject* p0)
	{
		return null;
	}

	internal static e_WhereIsRootLCSOnDefault upr(TransformerBase* p0)
	{
		return default(e_WhereIsRootLCSOnDefault);
	}

	internal static void ups(TransformerBase* p0, e_WhereIsRootLCSOnDefault p1)
	{
	}

	internal static LCSystem2Dto3D* upt(Transformer* p0)
	{
		return null;
	}

	internal static short upi(RotateVectorTransformer* p0)
	{
		return 0;
	}

	internal static double uph(RotateVectorTransformer* p0)
	{
		return 0.0;
	}

	internal static void upg(RotateVectorTransformer* p0, double p1, short p2)
	{
	}

	internal static void uqp(MovingTransformer* p0, double p1, short p2, bool p3)
	{
	}

	internal static CTFObjectTransfContainer* GetObjectTransfContainer(SelScnObj* owner, bool forSet, bool convertIfNeeded)
	{
		return null;
	}

	internal static int TransfContainerGetBaseCount(CTFObjectTransfContainer* container)
	{
		return 0;
	}

	internal static GeomFixChain* TransfContainerGetBaseChain(CTFObjectTransfContainer* container, int index)
	{
		return null;
	}

	internal static double GetGeomFixChainSuppressed(GeomFixChain* chain)
	{
		return 0.0;
	}

	internal static short GetGeomFixChainSuppressedIndex(GeomFixChain* chain)
	{
		return 0;
	}

	internal static void SetGeomFixChainName(GeomFixChain* chain, string name)
	{
	}

	internal static void AddMoveGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, double value, short index)
	{
	}

	internal static void AddRotateGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, double value, short index)
	{
	}

	internal static void AddMoveToSurfaceGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, SelScnObj* reference, EGeometricMethod method)
	{
	}

	internal static void AddMoveToCurveGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, SelScnObj* reference, EGeometricMethod method)
	{
	}

	internal static void AddMoveToNodeGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, SelScnObj* reference, EGeometricMethod method)
	{
	}

	internal static void AddDirectAxisToPointGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, SelScnObj* reference, EGeometricMethod method)
	{
	}

	internal static void AddDirectAxisByAxisToPointGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates stationaryAxis, TFMParam.Coordinates rotatingAxis, SelScnObj* reference, EGeometricMethod method)
	{
	}

	internal static void AddDirectAxisByAxisToDirectionGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates stationaryAxis, TFMParam.Coordinates rotatingAxis, SelScnObj* reference, EGeometricMethod method)
	{
	}

	internal static void AddSetAxisDirectionGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, SelScnObj* reference, EGeometricMethod method)
	{
	}

	internal static void AddSetAxisGeomFix(CGarbezo32Doc* document, GeomFixChain* chain, TFMParam.Coordinates coordinate, SelScnObj* reference, EGeometricMethod method)
	{
	}
}
