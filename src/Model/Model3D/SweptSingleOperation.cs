/*
 * Represents a single-profile sweep. The public constructor sets the native sweep type to Single
 * with commit: false, and GetGuide returns an index-bound Guide, or null when the index is outside
 * 0 to CountGuides()-1.
 */
using System;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public partial class SweptSingleOperation : SweptOperation
	{
		public partial class Guide
		{
			internal Guide(SweptSingleOperation owner, int index)
			{
				_owner = owner;
				_index = index;
			}
		}

		public unsafe SweptSingleOperation(Document document)
			: base(document)
		{
			Simple3dApi.OperTypeSet(SweptOperSet, SweepOper.Type.Single, commit: false);
			GC.KeepAlive(this);
		}

		internal SweptSingleOperation(IntPtr Handle)
			: base(Handle)
		{
		}

		public Guide GetGuide(int guideIndex)
		{
			return (guideIndex >= 0 && guideIndex < CountGuides()) ? new Guide(this, guideIndex) : null;
		}
	}
}
