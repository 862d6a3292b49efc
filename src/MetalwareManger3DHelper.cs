/*
 * Connects a native joint-refresh request to a managed ProxyJoint. RefreshProxyJoint passes a
 * proxy index and the raw context pointer, wrapped in an IntPtr, to
 * ProxyObjectContainer.Instance.DoProxyObjectAction. That call runs RefreshProxyJointCallback on
 * the object stored at the index. The callback wraps the pointer in the managed RefreshContext and
 * returns the joint's Refresh result.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Param;
using SelroLia.Model.Param.Bool;
using SelroLia.Model.Param.Integer;
using tf3d.metalware;
using SelroLia.Model.Model3D.Beam;

internal class MetalwareManager3DHelper
{
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool RefreshProxyJointCallback(SelroLia.Model.ProxyObject @object, IntPtr contextPtr)
	{
		SelroLia.Model.Model3D.Beam.RefreshContext ctx = new SelroLia.Model.Model3D.Beam.RefreshContext((tf3d.metalware.RefreshContext*)contextPtr.ToPointer());
		// The cast is unchecked, so the object stored at the index must be a ProxyJoint or an
		// InvalidCastException is thrown.
		return ((SelroLia.Model.Model3D.Beam.ProxyJoint)@object).Refresh(ctx);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool RefreshProxyJoint(int index, tf3d.metalware.RefreshContext* context)
	{
		return SelroLia.ProxyObjectContainer.Instance.DoProxyObjectAction<IntPtr>(index, RefreshProxyJointCallback, new IntPtr(context));
	}
}
