// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the SelroLia.Model.Model2D base API (Fragment, Node, Construction, ...) and the fragment variables of SelroLia.Model.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SelroLia.Model
{
	public class FileLink
	{
	}

	public enum IncludeInBom
	{
		NotIncluded,
		Included,
	}

	public class FragmentVariableValue
	{
		public FragmentVariableValue(IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public class FragmentVariableValues
	{
		public FragmentVariableValues(ModelObject fragment)
		{
			Fragment = fragment;
		}

		public ModelObject Fragment { get; }
	}

	public class FragmentVariables : ICollection<FragmentVariableValue>
	{
		private readonly List<FragmentVariableValue> _items = new List<FragmentVariableValue>();

		public FragmentVariables(object owner, bool onlyExternal, bool forSet)
		{
			Owner = owner;
		}

		public object Owner { get; }

		public int Count => _items.Count;
		public bool IsReadOnly => false;
		public void Add(FragmentVariableValue item) => _items.Add(item);
		public void Clear() => _items.Clear();
		public bool Contains(FragmentVariableValue item) => _items.Contains(item);
		public void CopyTo(FragmentVariableValue[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
		public bool Remove(FragmentVariableValue item) => _items.Remove(item);
		public IEnumerator<FragmentVariableValue> GetEnumerator() => _items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
	}
}

namespace SelroLia.Model.Model2D
{
	public enum OutlineType
	{
		Projection,
	}

	public class Node : ModelObject
	{
		public Node(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}
	}

	public class Area : ModelObject
	{
		public Area(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}
	}

	public class Construction : ModelObject
	{
		public Construction(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}
	}

	public class Text : ModelObject
	{
		public Text(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}
	}

	public abstract class Outline : ModelObject
	{
		protected Outline(IntPtr handle) : base(handle, false)
		{
		}

		public abstract OutlineType SubType { get; }
	}

	public class Fragment : ModelObject
	{
		private readonly Dictionary<string, IncludeInBom> _includeInBom = new Dictionary<string, IncludeInBom>();

		public unsafe Fragment(FileLink link) : base(new IntPtr(SelroLia.Model.Internal.Memory.New((uint)sizeof(FRAGMENT))), true)
		{
		}

		public unsafe Fragment(Document document, string fileName) : base(new IntPtr(SelroLia.Model.Internal.Memory.New((uint)sizeof(FRAGMENT))), true)
		{
			Document = document;
		}

		public IncludeInBom IncludeInNewBom { get; set; }

		public IncludeInBom this[string bomName]
		{
			get
			{
				IncludeInBom result;
				_includeInBom.TryGetValue(bomName, out result);
				return result;
			}
			set
			{
				_includeInBom[bomName] = value;
			}
		}

		public static object CreateFragmentParameterOwner(ModelObject fragment)
		{
			return fragment;
		}

		public Document OpenPart()
		{
			return null;
		}

		public Document OpenPart(OpenPartOptions options)
		{
			return null;
		}

		public FileUserData GetUserBomData(bool onlyVisible)
		{
			return null;
		}

		public class OpenPartOptions
		{
		}

		public class FileUserData
		{
			public class ProductStructureData
			{
			}

			public class CableCircuit
			{
			}
		}
	}
}
