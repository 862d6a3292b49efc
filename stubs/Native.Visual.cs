// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native C++ classes of the 3D scene, views, cameras, labels, draggers and decorations (global namespace).

internal struct AREA
{
}

internal struct CCamera
{
}

internal enum CameraType
{
	Orthographic,
	Perspective,
}

internal struct CDecoration3D
{
}

internal struct CDecoration3DBase
{
}

internal struct CDecoration3DContainer
{
}

internal struct CDragger3D
{
}

internal struct CDraggerManager
{
}

internal struct CSceneDecManager
{
}

internal struct CTF3dLabel
{
}

internal struct CTF3dMetafileLabel
{
}

internal struct CTF3dNode
{
}

internal struct CTF3dOper
{
}

internal struct CTSceneDoc
{
}

internal struct SelectableObject
{
}

internal struct SoBase
{
}

internal struct TF3DScene
{
}

internal struct UserScene
{
}

internal enum UpdateLabelFlag
{
	INVALIDATE,
	REPAINT,
}

internal struct image2D
{
}

internal static unsafe class VisualAdapter
{
	internal static int GetColorNumber(CDecoration3D* decoration)
	{
		return 0;
	}

	internal static void SetColorNumber(CDecoration3D* decoration, int color)
	{
	}

	internal static void* GetColorTable()
	{
		return null;
	}

	internal static void SetLineWidth(CDecoration3D* decoration, float width)
	{
	}

	internal static void SetUsePattern(CDecoration3D* decoration, bool usePattern)
	{
	}

	internal static void SetPatternIndex(CDecoration3D* decoration, ushort pattern)
	{
	}
}

internal static unsafe class ColorTableAdapter
{
	internal static uint GetColor(void* table, uint index)
	{
		return 0u;
	}
}
