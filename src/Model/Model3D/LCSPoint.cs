/*
 * A Node3D subtype whose public constructor sets up native data through Module1.qmo with
 * NodeType.Coordinate and false; the internal constructor only wraps a given handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Features;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D
{
	public class LCSPoint : Node3D
	{
		public unsafe LCSPoint(Document document) : base(document)
		{
			Module1.qmo(this.Node3DSet, global::NodeType.Coordinate, false);
			GC.KeepAlive(this);
		}

		internal LCSPoint(IntPtr Handle) : base(Handle)
		{
		}
	}
}
