// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs of the CAE kernel (tfcae).

namespace tfcae
{
	internal struct CSensor
	{
	}

	internal struct IFeaResultParameters
	{
	}

	internal struct IGeometryRegion
	{
	}

	internal struct I_FEA_Analysis_Mesh
	{
	}

	internal struct I_GeometryData
	{
	}

	internal struct I_ResultVector
	{
	}

	internal struct I_UserResultData
	{
	}

	internal struct SLGeneratorOptions
	{
	}

	internal struct WrapperOfObjects
	{
		internal enum OutOfDomainColoringMode
		{
		}
	}

	internal struct CTFBase
	{
	}

	internal struct CTFRangeCase
	{
	}

	internal struct CTFPartitionRange
	{
	}

	internal struct CTFPressure
	{
	}

	internal struct FEA_Task
	{
	}
}

namespace tfcae.ap
{
	internal struct RegionHolder
	{
	}
}

namespace tfcae.an
{
	internal struct FeaInterapolationFactoryHolder
	{
	}

	internal struct InterapolationValueHolder
	{
	}
}

namespace tfcae.ao
{
	internal struct NativeMeshHolder
	{
	}

	internal static unsafe class ao_mesh_utils
	{
		internal static void reset(NativeMeshHolder* mesh)
		{
		}
	}
}

namespace SelroLia.Model.Model3D.Interop.tfcae
{
	internal struct filter_ptr
	{
	}

	internal struct FEA_Task
	{
	}
}
