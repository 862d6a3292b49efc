/*
 * The public constructor passes the new node's writable data to Module1.qmo with
 * NodeType.Coordinate and false; the internal constructor wraps an existing native handle
 * unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Features;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D
{
	public class GeometryNode3D : Node3D
	{
		public unsafe GeometryNode3D(Document document) : base(document)
		{
			Module1.qmo(this.Node3DSet, global::NodeType.Coordinate, false);
			GC.KeepAlive(this);
		}

		internal GeometryNode3D(IntPtr Handle) : base(Handle)
		{
		}
	}
}
