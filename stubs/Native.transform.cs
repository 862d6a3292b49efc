// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs and enums of the transformations of 3D objects (transformers, transformation containers).
using System.Runtime.InteropServices;

internal enum e_WhereIsRootLCSOnDefault
{
	wirlcsBBox,
	wirlcsLocal,
	wirlcsServer
}

internal struct CTFObjectTransfContainer
{
}

internal struct TransformerBase
{
	internal void set_RootLCS_Position(e_WhereIsRootLCSOnDefault position)
	{
	}
}

internal unsafe struct Transformer
{
	internal LCSystem2Dto3D* SourceLCS2Dto3D()
	{
		return null;
	}

	internal void set_SourceLCS2Dto3D(LCSystem2Dto3D* lcs)
	{
	}

	internal LCSystem2Dto3D* TargetLCS2Dto3D()
	{
		return null;
	}

	internal void set_TargetLCS2Dto3D(LCSystem2Dto3D* lcs)
	{
	}

	internal void set_LCS(LCSystem2Dto3D* lcs)
	{
	}
}

internal struct ScaleTransformer
{
}

internal struct RotateVectorTransformer
{
}

partial struct MovingTransformer
{
	internal double get_Offset_X()
	{
		return 0.0;
	}

	internal short get_component_idx_Offset_X()
	{
		return 0;
	}

	internal void set_Offset_X(double value, short index, bool update)
	{
	}

	internal double get_Offset_Y()
	{
		return 0.0;
	}

	internal short get_component_idx_Offset_Y()
	{
		return 0;
	}

	internal void set_Offset_Y(double value, short index, bool update)
	{
	}

	internal double get_Offset_Z()
	{
		return 0.0;
	}

	internal short get_component_idx_Offset_Z()
	{
		return 0;
	}

	internal void set_Offset_Z(double value, short index, bool update)
	{
	}

	internal double get_Scale()
	{
		return 0.0;
	}

	internal short get_component_idx_Scale()
	{
		return 0;
	}

	internal void set_Scale(double value, short index, bool update)
	{
	}

	internal int get_Rotation_count()
	{
		return 0;
	}

	internal void add_Rotation(int axis, double angle, short index, bool update, bool recalculate)
	{
	}

	internal void move(int index, bool up)
	{
	}
}

partial struct OffsetVectorTransformer
{
	internal double get_Offset()
	{
		return 0.0;
	}

	internal short get_component_idx_Offset()
	{
		return 0;
	}

	internal void set_Offset(double value, short index)
	{
	}
}

unsafe partial struct FragTransformerBase
{
	internal ATL.NativeTextHandle* get_SourceLCS()
	{
		ATL.NativeTextHandle* text = (ATL.NativeTextHandle*)Marshal.AllocHGlobal(sizeof(ATL.NativeTextHandle));
		*text = default(ATL.NativeTextHandle);
		return text;
	}
}

unsafe partial struct FragTransformerWithLCS
{
	internal LCSystem2Dto3D* get_TargetLCS()
	{
		return null;
	}

	internal void set_TargetLCS(LCSystem2Dto3D* lcs, bool update)
	{
	}
}

partial struct CTFTransfObj
{
	internal enum TypeSourceCoordinatSystem
	{
		tscs_GlobalCoordinateSystem,
		tscs_CenterOfBoundBox,
		tscs_Fragment
	}
}
