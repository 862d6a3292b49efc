/*
 * Bridges native regeneration calls to managed proxy objects. RegenerateProxyObject wraps the
 * native context pointer in an IntPtr and hands it, with the index and
 * RegenerateProxyObjectCallback, to ProxyObjectContainer.Instance.DoProxyObjectAction. That
 * callback turns the IntPtr back into a TFDocRegenContext* and calls InternalMakeGeometry. Every
 * callback casts its ProxyObject to ProxyOperation, which throws InvalidCastException for any
 * other type.
 */
using System;
using System.Runtime.InteropServices;

internal class Manager3DHelper
{
	/// <summary>
	/// MarshalAs U1 marshals the returned bool as a single byte for native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	private static unsafe bool RegenerateProxyObjectCallback(SelroLia.Model.ProxyObject @object, IntPtr contextPtr)
	{
		TFDocRegenContext* context = (TFDocRegenContext*)contextPtr.ToPointer();
		return ((SelroLia.Model.Model3D.ProxyOperation)@object).InternalMakeGeometry(context);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	private static bool IsVirtualBodyProxyObjectCallback(SelroLia.Model.ProxyObject @object)
	{
		return ((SelroLia.Model.Model3D.ProxyOperation)@object).IsVirtualBody();
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	private static bool AddSelfProxyObjectCallback(SelroLia.Model.ProxyObject @object)
	{
		return ((SelroLia.Model.Model3D.ProxyOperation)@object).AddToScene();
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	private static bool CanBeSuppressedCallback(SelroLia.Model.ProxyObject @object)
	{
		return ((SelroLia.Model.Model3D.ProxyOperation)@object).CanBeSuppressed;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool RegenerateProxyObject(int index, TFDocRegenContext* context)
	{
		return SelroLia.ProxyObjectContainer.Instance.DoProxyObjectAction<IntPtr>(index, RegenerateProxyObjectCallback, new IntPtr(context));
	}
}
