// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native math structs (TFM, TFMParam).

namespace TFM
{
	internal struct Matrix4
	{
	}

	internal struct Vector3
	{
	}
}

namespace TFM.SSE
{
	internal struct Matrix4d
	{
	}

	internal struct Vector3d
	{
	}
}

namespace TFMParam
{
	internal enum Coordinates
	{
		X,
		Y,
		Z
	}
}
