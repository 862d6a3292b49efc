/*
 * State of clash and separation measure results. Groups are kept by index, and each item is
 * identified by its owner plus target, tool and index numbers. Clash items also hold the clash
 * type and the topology of the target and the tool. LocalClashMeasureResult wraps a native
 * MeasureResult pointer.
 */
using System.Collections.Generic;

namespace SelroLia.Model.Model3D
{
	public partial class ClashMeasureResultBase
	{
		private Dictionary<int, Group> _groups;

		public partial class Group
		{
			private ClashMeasureResultBase _owner;
			private int _index;
		}

		public partial class SeparationResultItem
		{
			private ClashMeasureResultBase _owner;
			private int _target;
			private int _tool;
			private int _index;
		}

		public partial class ClashResultItem
		{
			private ClashMeasureResultBase _owner;
			private Geometry.BaseBody.TypeOfClash _type;
			private int _target;
			private int _tool;
			private int _index;
			private int _itemIndex;
			private Geometry.BaseTopol _targetTopol;
			private Geometry.BaseTopol _toolTopol;
		}
	}

	public partial class LocalClashMeasureResult
	{
		private unsafe global::MeasureResult* _object;

		internal unsafe LocalClashMeasureResult(global::MeasureResult* result) : base(System.IntPtr.Zero, false)
		{
			_object = result;
		}
	}
}
