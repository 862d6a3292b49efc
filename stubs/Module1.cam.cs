// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the CAM area.

internal unsafe partial class Module1
{
	internal static void lml(global::SelroLia.Cam.CamData* p0)
	{
	}

	internal static void lmq(global::SelroLia.Cam.CamData* p0, global::SelroLia.Cam.Machining* p1)
	{
	}

	internal static void lmr(global::SelroLia.Cam.CamData* p0, int p1)
	{
	}

	internal static void lms(global::SelroLia.Cam.CamData* p0, bool p1)
	{
	}

	internal static global::SelroLia.Cam.VariableValue* lnq(global::SelroLia.Cam.BaseValue* p0)
	{
		return (global::SelroLia.Cam.VariableValue*)p0;
	}

	internal static global::SelroLia.Cam.BoolValue* lnr(global::SelroLia.Cam.BaseValue* p0)
	{
		return (global::SelroLia.Cam.BoolValue*)p0;
	}

	internal static global::SelroLia.Cam.IntValue* lns(global::SelroLia.Cam.BaseValue* p0)
	{
		return (global::SelroLia.Cam.IntValue*)p0;
	}

	internal static global::SelroLia.Cam.DoubleValue* lnt(global::SelroLia.Cam.BaseValue* p0)
	{
		return (global::SelroLia.Cam.DoubleValue*)p0;
	}

	internal static global::SelroLia.Cam.StringValue* lnu(global::SelroLia.Cam.BaseValue* p0)
	{
		return (global::SelroLia.Cam.StringValue*)p0;
	}

	internal static bool lne(global::SelroLia.Cam.BoolValue* p0)
	{
		return false;
	}

	internal static void lnf(global::SelroLia.Cam.BoolValue* p0, bool p1)
	{
	}

	internal static int lng(global::SelroLia.Cam.IntValue* p0)
	{
		return 0;
	}

	internal static void lnh(global::SelroLia.Cam.IntValue* p0, int p1)
	{
	}

	internal static double lni(global::SelroLia.Cam.DoubleValue* p0)
	{
		return 0.0;
	}

	internal static void lnj(global::SelroLia.Cam.DoubleValue* p0, double p1)
	{
	}

	internal static double lon(global::SelroLia.Cam.DoubleValue* p0, tftypes.Unit* p1)
	{
		return 0.0;
	}

	internal static void lou(global::SelroLia.Cam.DoubleValue* p0, tftypes.Unit* p1)
	{
	}

	internal static void los(global::SelroLia.Cam.VariableValue* p0, int p1)
	{
	}

	internal static void* lot(global::SelroLia.Cam.VariableValue* p0, CGarbezo32Doc* p1)
	{
		return null;
	}

	internal static global::SelroLia.Cam.Parameters* lrc(global::SelroLia.Cam.nt* p0)
	{
		return null;
	}

	internal static void lrd(global::SelroLia.Cam.Machining* p0, bool p1, bool p2)
	{
	}

	internal static global::SelroLia.Cam.ToolPath* lrh(global::SelroLia.Cam.Machining* p0)
	{
		return null;
	}

	internal static global::SelroLia.Cam.MachiningGroup* lri(global::SelroLia.Cam.Machining* p0)
	{
		return null;
	}

	internal static global::SelroLia.Cam.MachiningProject* lrj(global::SelroLia.Cam.Machining* p0)
	{
		return null;
	}

	internal static void lvn(global::SelroLia.Cam.IGeometrySetOwner* p0, global::SelroLia.Cam.IGeometrySetOwner.SourceType p1, global::SelroLia.Cam.SharedGeometrySet* p2)
	{
	}

	internal static global::SelroLia.Cam.SharedGeometrySet* lvo(global::SelroLia.Cam.IGeometrySetOwner* p0, global::SelroLia.Cam.IGeometrySetOwner.SourceType p1, bool p2)
	{
		return null;
	}
}
