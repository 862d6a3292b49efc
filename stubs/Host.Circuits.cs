// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the circuit links of the electrical model and their splices (SelroLia.Model.Circuits), and the namespace of the host's exceptions.

using System;
using System.Collections.Generic;

namespace SelroLia.Model.Circuits
{
	public class LinkBase : ModelObject
	{
		public LinkBase(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		public SplicesController Splices { get; } = new SplicesController();
	}

	public class SplicesController
	{
		private readonly List<Splice> _splices = new List<Splice>();

		public Splice GetSplice(int index)
		{
			return index >= 0 && index < _splices.Count ? _splices[index] : null;
		}
	}

	public class Splice
	{
	}
}

namespace SelroLia.Exceptions
{
}
