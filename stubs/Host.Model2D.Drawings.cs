// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the host's 2D dimension bases, section view symbol and assembly context that the drawing projections and 3D dimensions use.
using System;

namespace SelroLia.Model
{
	public abstract class AssemblyContextData
	{
		protected AssemblyContextData()
		{
		}
	}
}

namespace SelroLia.Model.Model2D
{
	public enum DimensionType
	{
		LinearDimMeasure,
		ProjectedLinearDimMeasure,
		AngularDimMeasure,
		ProjectedAngularDimMeasure,
		CircularDimMeasure,
		ProjectedCircularDimMeasure,
	}

	public enum RadialDimensionType
	{
	}

	public enum DiametralDimensionType
	{
	}

	public abstract class LinearDimensionBase : ModelObject
	{
		protected LinearDimensionBase(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		protected LinearDimensionBase(IntPtr handle) : base(handle, false)
		{
		}

		public abstract DimensionType SubType { get; }

		public void SetOffsets(Node fixNode1, double offset1, Node fixNode2, double offset2, Node fixNode3, double offset3)
		{
		}

		public void SetLeaderNote(Node fixNode1, double offset1, Node fixLeaderNode, double dX, double dY)
		{
		}
	}

	public abstract class AngularDimensionBase : ModelObject
	{
		protected AngularDimensionBase(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		protected AngularDimensionBase(IntPtr handle) : base(handle, false)
		{
		}

		public abstract DimensionType SubType { get; }

		public void SetOffsets(Node fixNode1, double offset1, Node fixNode2, double offset2, Node fixNode3, double offset3)
		{
		}

		public void SetLeaderNote(Node fixNode1, double offset1, Node fixLeaderNode, double dX, double dY)
		{
		}
	}

	public abstract class CircularDimensionBase : ModelObject
	{
		protected CircularDimensionBase(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		protected CircularDimensionBase(IntPtr handle) : base(handle, false)
		{
		}

		public abstract DimensionType SubType { get; }

		public void SetOffsets(Node fixNode, double angle, double offset)
		{
		}

		public void SetRadialDimensionType(RadialDimensionType type, bool value)
		{
		}

		public void SetDiametralDimensionType(DiametralDimensionType type, bool value)
		{
		}
	}

	public class SectionViewSymbol : ModelObject
	{
		public SectionViewSymbol(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}
	}
}
