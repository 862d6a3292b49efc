/*
 * Gives indexed access to a 3D object group's items by asking the native group for each one. It
 * also builds an internal 3D fragment around a new fragment operation made for a 2D fragment.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
public sealed partial class Model3DObjectGroup
{
private ItemsCollection _items;

public partial class ItemsCollection
{
private Model3DObjectGroup _owner;

// Объект группы по индексу
public unsafe Object3D GetAt(uint index)
{
// Rejects any index at or above Count before the narrowing cast to int, so Count 3 accepts only 0
// to 2.
if (index >= Count)
	throw new IndexOutOfRangeException();

CTFObject* pObject = Module1.CTFObjectGroup__GetUidItem(_owner.repGet, (int)index);

GC.KeepAlive(this);
// The as cast yields null when the wrapper found is not an Object3D.
return ModelObject.FromHandle((IntPtr)pObject) as Object3D;
}

private partial class Enumerator
{
private ItemsCollection _items;
private int _nCur;
}
}
}

internal partial class InternalFragment3D
{
/// <summary>
/// The true flag is passed to the base constructor as fAddToContainer.
/// </summary>
internal unsafe InternalFragment3D(SelroLia.Model.Model2D.Fragment fragment)
	: base((IntPtr)Module1.CreateFragOperForFragment((FRAGMENT*)fragment.HandleForGet), true)
{
}
}
}
