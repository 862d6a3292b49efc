/*
 * Wraps a coordinate node: the public constructor passes the new node's writable data,
 * NodeType.Coordinate and false to Module1.qmo, while the internal constructor adopts an existing
 * native handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Features;
using SelroLia.Model.Model3D;
using SelroLia.Reflection;

namespace SelroLia.Model.Model3D
{
	public class CoordinateNode3D : Node3D
	{
		public unsafe CoordinateNode3D(Document document) : base(document)
		{
			Module1.qmo(this.Node3DSet, global::NodeType.Coordinate, false);
			// GC.KeepAlive keeps this wrapper reachable until the native call above has finished
			// using its data.
			GC.KeepAlive(this);
		}

		internal CoordinateNode3D(IntPtr Handle) : base(Handle)
		{
		}
	}
}
