/*
 * Moves object-id chains between native and managed form. It reads a native chain element by
 * element into an ObjectIdChain, copies a managed list into a stack buffer to select a
 * sub-fragment path, and selects an item of a conductor set by index.
 */
using System.Collections.Generic;
using SelroLia.Model;

namespace SelroLia
{
	internal static unsafe partial class NativeMethods
	{
		internal static ObjectIdChain GetObjectIdChain(CTFObject* obj)
		{
			List<ObjectId> chain = new List<ObjectId>();
			// The count is read once, and each element is dereferenced and copied into a new
			// ObjectId; a count of 0 gives an empty chain.
			int count = GetObjectIdChainCount(obj);
			for (int i = 0; i < count; i++)
				chain.Add(new ObjectId(*GetObjectIdChainElement(obj, i)));
			return new ObjectIdChain(chain);
		}

		internal static void SelectSubFragment(CSelectionContainer* container, CTFObject* fragment, List<ObjectId> chain)
		{
			// Memory from stackalloc is released when this method returns, so the path is valid
			// only during the SelectSubFragmentPath call.
			TFObjectID* path = stackalloc TFObjectID[chain.Count];
			for (int i = 0; i < chain.Count; i++)
				path[i] = chain[i].Id;
			SelectSubFragmentPath(container, fragment, path, chain.Count);
		}

		internal static void SelectConductorSetItem(SelectionContainer container, SelroLia.Model.Model3D.ConductorSetBase owner, int index)
		{
			SelectConductorSetItem((CSelectionContainer*)container.Handle, (CTFHarness*)owner.HandleForGet, index);
			// Keeps owner alive until the native call that uses its handle has returned.
			System.GC.KeepAlive(owner);
		}
	}
}
