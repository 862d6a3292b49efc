/*
 * Wraps a native measure result for clash checks and exposes nested item objects that each hold a
 * back-reference to the owning result plus integer indices. The constructor starts `_groups` as an
 * empty dictionary keyed by int, ready to hold Group objects. Group equality compares the stored
 * index and the native pointer the owner exposes through `Get`, not the managed owner reference.
 */
using System.Collections.Generic;

namespace SelroLia.Model.Model3D
{
	public partial class ClashMeasureResultBase : MeasureResultBase
	{
		internal ClashMeasureResultBase(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
				base(handle, autoDelete)
		{
			_groups = new System.Collections.Generic.Dictionary<int, SelroLia.Model.Model3D.ClashMeasureResultBase.Group>();
		}
		
		public partial class Group
		{
			internal Group(SelroLia.Model.Model3D.ClashMeasureResultBase owner, int index)
			{
				_owner = owner;
				_index = index;
			}
			
			[System.Runtime.CompilerServices.SpecialName]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static unsafe bool op_Equality(SelroLia.Model.Model3D.ClashMeasureResultBase.Group left, SelroLia.Model.Model3D.ClashMeasureResultBase.Group right)
			{
				// The same instance, or two null references, counts as equal.
				if (object.ReferenceEquals(left, right))
				{
					return true;
				}
				if (!object.ReferenceEquals(left, null))
				{
					if (!object.ReferenceEquals(null, right))
					{
						// Two Group objects with equal indices are equal even if their owners are
						// different managed wrappers, provided both owners return the same native
						// pointer from `Get`.
						return left._index == right._index && left._owner.Get == right._owner.Get;
					}
				}
				// Reached when exactly one side is null.
				return false;
			}
			
			public int Index
			{
				get
				{
					return _index;
				}
			}
		}
		
		public partial class SeparationResultItem
		{
			internal SeparationResultItem(SelroLia.Model.Model3D.ClashMeasureResultBase owner, int target, int tool, int index)
			{
				_owner = owner;
				_target = target;
				_tool = tool;
				_index = index;
			}
		}
		
		public partial class ClashResultItem
		{
			/// <summary>
			/// `type` records the kind of clash; `target`, `tool`, `index` and `itemIndex` are kept
			/// as plain integers beside the owner reference.
			/// </summary>
			internal ClashResultItem(SelroLia.Model.Model3D.ClashMeasureResultBase owner, int target, int tool, int index, int itemIndex, SelroLia.Model.Model3D.Geometry.BaseBody.TypeOfClash type)
			{
				_owner = owner;
				_type = type;
				_target = target;
				_tool = tool;
				_index = index;
				_itemIndex = itemIndex;
			}
			
			public SelroLia.Model.Model3D.Geometry.BaseBody.TypeOfClash Type
			{
				get
				{
					return _type;
				}
			}
			
			public SelroLia.Model.Model3D.Geometry.BaseTopol TargetTopol
			{
				get
				{
					return _targetTopol;
				}
			}
			
			public SelroLia.Model.Model3D.Geometry.BaseTopol ToolTopol
			{
				get
				{
					return _toolTopol;
				}
			}
		}
	}
}
