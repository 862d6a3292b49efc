/*
 * Wraps native light sources, object groups and a 3D fragment operation as managed objects that
 * call into Module1. Each wrapper turns its HandleForGet or HandleForSet into a typed native
 * pointer through small accessor properties. Getters read through the Get pointer and setters
 * write through the Set pointer. Most members call GC.KeepAlive(this) after the native call so the
 * wrapper stays reachable while native code uses its handle. Light.Create reads the native light
 * type to choose the managed subclass. Model3DObjectGroup adds and removes members through one
 * native call, and its nested collection and enumerator index into the live native member list.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using SelroLia.Model;
using SelroLia.Model.Features;
using SelroLia.Model.Features.Macros;
using SelroLia.Model.Macro;
using SelroLia.UI;
using SelroLia;
using SelroLia.Expressions;
using SelroLia.Model.Nomenclature;
using SelroLia.UI.Nomenclature;
using System.Numerics;
using SelroLia.Model.Model3D;
using SelroLia.Model.Technology;
using SelroLia.UI.AssociativeDrawings;
using SelroLia.UI.Panels;

namespace SelroLia.Model.Model3D
{
public class Light : Object3D
{
/// <summary>
/// The getter returns null. The setter reaches the native location call only for a null value; a
/// non-null node leaves the native object unchanged.
/// </summary>
[Obsolete("This property is obsolete and will be removed.")]
public unsafe Node3D Location
{
    [Obsolete("Do not call this method.")]
    get
    {
return null;
    }
    [Obsolete("Do not call this method.")]
    set
    {
if ((object)value == null)
{
    Module1.CLightSource__SetLocation(CLightSourceSet);
}

GC.KeepAlive(this);
    }
}

// Методы класса для языка Аssembler и макрофункций.
// Светится ли объект.
public unsafe bool ShowIcon
{
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
        // type is bool
bool __retVal = Module1.CLightSource_iShowIconN(CLightSourceGet);

GC.KeepAlive(this);
return __retVal;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
        // type is bool
Module1.CLightSource__SetShowIcon(CLightSourceSet, (value ? (byte)1 : (byte)0) != 0);

GC.KeepAlive(this);
    }
}

// Принадлежит ли объект кадру
public unsafe bool UseOnFragment
{
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
        // type is bool
bool __retVal = Module1.CLightSource_iUseOnFragmentN(CLightSourceGet);

GC.KeepAlive(this);
return __retVal;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
        // type is bool
Module1.CLightSource__SetUseOnFragment(CLightSourceSet, (value ? (byte)1 : (byte)0) != 0);

GC.KeepAlive(this);
    }
}

// Интенсивность дальнего источника
public unsafe Parameter Intensivity
{
    get
    {
double dValue = 0;
// The parameter index and the numeric value are read by two separate native calls.
// AuxGetParam.aux_Get_Parameter then combines them with the light's expression interface to build
// the returned Parameter.
short nIndexOfParam = Module1.CLightSource_iGetIndOfIntensivityN(CLightSourceGet);
dValue = Module1.CLightSource_fGetIntensivityN(CLightSourceGet);
Parameter p = AuxGetParam.aux_Get_Parameter((IntPtr)(Module1.ObjTFGetIFExpressionEx((CTFObject*)CLightSourceGet)), dValue, nIndexOfParam);

GC.KeepAlive(this);
return p;
    }
    set
    {
// The native setter receives both the plain number and the index from aux_Get_Index_Of_Parameter,
// so the value and its parameter binding are written together.
Module1.CLightSource_SetIntensivity(CLightSourceSet, value.Value, AuxGetParam.aux_Get_Index_Of_Parameter(value));

GC.KeepAlive(this);
    }
}


public override ObjectType GroupType
{
    get
    {
// Code 57 is the same type code that Light(Document) passes to the base constructor.
return (ObjectType)57;
    }
}

/// <summary>
/// Throws NullReferenceException on a zero handle, so Module1 calls made through this accessor
/// never receive a null light pointer.
/// </summary>
internal unsafe CLightSource* CLightSourceGet {
    get {
CLightSource* pRep = (CLightSource*)HandleForGet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}

internal unsafe CLightSource* CLightSourceSet {

    get {
CLightSource* pRep = (CLightSource*)HandleForSet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}

// фабричный метод создания экземпляров, возвращает .NET-класс соответствующий нативному объекту
internal static unsafe Light Create(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer)
{
// Only LIGHT_Directional and LIGHT_Spot are tested. Every other type value, including unexpected
// ones, produces a PointLight.
CLightSource.LightType elType = Module1.CLightSource_Type((CLightSource*)Handle);
if (elType == CLightSource.LightType.LIGHT_Directional)
{
    return new DirectionalLight(Handle, fAddToContainer);
}
else if (elType == CLightSource.LightType.LIGHT_Spot)
{
    return new SpotLight(Handle, fAddToContainer);
}

	return new PointLight(Handle, fAddToContainer);

}
internal Light(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base (Handle, fAddToContainer)  {}

/// <summary>
/// New lights are created with type code 57. Subclasses that need a specific native light type set
/// it after this constructor runs.
/// </summary>
internal Light(Document Doc) : base (Doc, (ObjectType)57)  {}
}

public class PointLight : Light
{
/// <summary>
/// Redeclares Light's accessors with identical bodies: the same cast, the same null check and the
/// same exception.
/// </summary>
internal unsafe CLightSource* CLightSourceGet {
    get {
CLightSource* pRep = (CLightSource*)HandleForGet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}

internal unsafe CLightSource* CLightSourceSet {

    get {
CLightSource* pRep = (CLightSource*)HandleForSet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}
internal PointLight(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base (Handle, fAddToContainer)  {}
}

public partial class DirectionalLight : Light
{
[Obsolete("This property is obsolete and will be removed.")]
public unsafe Node3D Direction
{
    [Obsolete("Do not call this method.")]
    get
    {
return null;
    }
    [Obsolete("Do not call this method.")]
    set
    {
// Follows the same pattern as Light.Location: only a null value reaches the native direction call.
if ((object)value == null)
{
    Module1.CLightSource__SetDirection(CLightSourceSet);
}

GC.KeepAlive(this);
    }
}

internal unsafe CLightSource* CLightSourceGet {
    get {
CLightSource* pRep = (CLightSource*)HandleForGet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}

internal unsafe CLightSource* CLightSourceSet {

    get {
CLightSource* pRep = (CLightSource*)HandleForSet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}
internal DirectionalLight(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base (Handle, fAddToContainer)  {}

internal DirectionalLight(Document Doc) : base (Doc)  {}
}

public class SpotLight : DirectionalLight
{
/// <summary>
/// The chain DirectionalLight(Document) to Light(Document) creates the native object first, and the
/// native type is then switched to LIGHT_Spot. Because of this, Light.Create later maps the same
/// handle back to a SpotLight.
/// </summary>
public unsafe SpotLight(Document Doc) : base (Doc) 
{
Module1.CLightSource__SetType(CLightSourceSet, CLightSource.LightType.LIGHT_Spot);

GC.KeepAlive(this);

}

// Наклон источника
public unsafe Parameter DropOffRate
{
    get
    {
double dValue = 0;
// Uses the same index-plus-value read as Intensivity, applied to the drop-off rate.
short nIndexOfParam = Module1.CLightSource_iGetIndOfDropOffRateN(CLightSourceGet);
dValue = Module1.CLightSource_fGetDropOffRateN(CLightSourceGet);
Parameter p = AuxGetParam.aux_Get_Parameter((IntPtr)(Module1.ObjTFGetIFExpressionEx((CTFObject*)CLightSourceGet)), dValue, nIndexOfParam);

GC.KeepAlive(this);
return p;
    }
    set
    {
Module1.CLightSource_SetDropOffRate(CLightSourceSet, value.Value, AuxGetParam.aux_Get_Index_Of_Parameter(value));

GC.KeepAlive(this);
    }
}

// Угол разброса
public unsafe Parameter SpotAngle
{
    get
    {
double dValue = 0;
// Uses the same index-plus-value read as Intensivity, applied to the spot angle.
short nIndexOfParam = Module1.CLightSource_iGetIndOfSpotAngleN(CLightSourceGet);
dValue = Module1.CLightSource_fGetSpotAngleN(CLightSourceGet);
Parameter p = AuxGetParam.aux_Get_Parameter((IntPtr)(Module1.ObjTFGetIFExpressionEx((CTFObject*)CLightSourceGet)), dValue, nIndexOfParam);

GC.KeepAlive(this);
return p;
    }
    set
    {
Module1.CLightSource_SetSpotAngle(CLightSourceSet, value.Value, AuxGetParam.aux_Get_Index_Of_Parameter(value));

GC.KeepAlive(this);
    }
}


internal unsafe CLightSource* CLightSourceGet {
    get {
CLightSource* pRep = (CLightSource*)HandleForGet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}

internal unsafe CLightSource* CLightSourceSet {

    get {
CLightSource* pRep = (CLightSource*)HandleForSet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}
internal SpotLight(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base (Handle, fAddToContainer)  {}
}

// Класс группы объектов
public sealed partial class Model3DObjectGroup : Object3D
{
/// <summary>
/// Rejects a null handle before wrapping it. The wrapper is built with fAddToContainer false.
/// </summary>
internal static unsafe Model3DObjectGroup Create(IntPtr handle)
{
CTFObjectGroup* pGroup = (CTFObjectGroup*)handle.ToPointer();
if (pGroup == null)
	throw new NullReferenceException();

return new Model3DObjectGroup(new IntPtr(pGroup), false);
}

internal Model3DObjectGroup(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base (handle, fAddToContainer)  {}

// type is CTFObjectGroup*
internal unsafe CTFObjectGroup* repGet
{ get {
// Unlike the light accessors, this has no null check, so a zero handle yields a null pointer
// instead of an exception.
IntPtr hGroup = HandleForGet;
CTFObjectGroup* pGroup = (CTFObjectGroup*)hGroup.ToPointer();

GC.KeepAlive(this);
return pGroup;
}
}

// type is CTFObjectGroup*
internal unsafe CTFObjectGroup* repSet
{ get {
CTFObjectGroup* __retVal = (CTFObjectGroup*)(void*)(IntPtr)HandleForSet;

GC.KeepAlive(this);
return __retVal;
}
}

// Добавить объект в группу
// type is bool
[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool Add(Object3D @object)
{

// Преобразуем объект в тип, соответствующий нативному типу SelScnObj*
IntPtr hObject = @object.HandleForGet;
// The member's read handle is reinterpreted as SelScnObj* and then passed to native code as
// CTFObject*. A null @object throws NullReferenceException at HandleForGet.
SelScnObj* _hObject = (SelScnObj*)hObject.ToPointer();

// type is CTFObjectGroup*
CTFObjectGroup* p = repSet;

// type is bool
var result = Module1.CTFObjectGroup__AddUidItem1(Module1.ObjTFGetIFWorkingEntity(Module1.ObjTFGetIFExpressionEx((CTFObject*)p)), (CTFObject*)_hObject, p, false);

GC.KeepAlive(this);
return result;
}

// Убрать объект из группы
// type is bool
[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool Remove(Object3D @object)
{

// Преобразуем объект в тип, соответствующий нативному типу SelScnObj*
IntPtr hObject = @object.HandleForGet;
SelScnObj* _hObject = (SelScnObj*)hObject.ToPointer();

// type is CTFObjectGroup*
CTFObjectGroup* p = repSet;
// Membership is checked first, so the native call is reached only for current members. Removing a
// non-member throws ArgumentException instead of returning false.
if (Module1.CTFObjectGroup__IsInUid(p, (CTFObject*)_hObject))
{
    var result = Module1.CTFObjectGroup__AddUidItem1(Module1.ObjTFGetIFWorkingEntity(Module1.ObjTFGetIFExpressionEx((CTFObject*)p)), (CTFObject*)_hObject, null, false);

GC.KeepAlive(this);
return result;
}
else
{
    throw new ArgumentException("object is not in the group");
}
}

// Коллекция объектов, находящихся в группе
public ItemsCollection Items {

    get {
// The collection is created on first access and reused, so Items and GetItems return the same
// instance.
if (_items == null) {
	_items = new ItemsCollection(this);
}

return _items;
    }
}

// Получить коллекцию объектов, находящихся в группе
public ItemsCollection GetItems()
{
return Items;
}

/// <summary>Класс коллекции объектов, находящихся в группе</summary>
public partial class ItemsCollection : IEnumerable<Object3D>
{
internal ItemsCollection(Model3DObjectGroup owner)
{
_owner = owner;
}

// Количество объектов в группе
public unsafe uint Count
{
    get
    {
// The count is read from native code on every access, so it reflects additions and removals made
// after the collection was created.
int count = Module1.CTFObjectGroup__GetUidCount(_owner.repGet);

GC.KeepAlive(this);
return (uint)count;
    }
}

public Object3D this[uint index]
{
    get
    {
// Delegates to GetAt with the same index.
return GetAt(index);
    }
}

// Убрать объект из группы
[return: MarshalAs(UnmanagedType.U1)]
public bool Remove(Object3D obj)
{
bool result = _owner.Remove(obj);

GC.KeepAlive(this);
return result;
}

// Очистить группу
public unsafe void Clear()
{
// Clears the native member list through the write pointer. The managed collection object itself
// stays valid.
Module1.CTFObjectGroup__ClearUid(_owner.repSet);

GC.KeepAlive(this);
}

// Добавить объект в группу
[return: MarshalAs(UnmanagedType.U1)]
public bool Add(Object3D @object)
{
bool result = _owner.Add(@object);

GC.KeepAlive(this);
return result;
}

public virtual IEnumerator<Object3D> GetEnumerator()
{
return new Enumerator(this);
}

public virtual IEnumerator GetEnumeratorOld()
{
return new Enumerator(this);
}

IEnumerator IEnumerable.GetEnumerator()
{
return GetEnumeratorOld();
}

private partial class Enumerator : IEnumerator<Object3D>
{
internal Enumerator(ItemsCollection items)
{
_items = items;
// Starting at -1 makes the first MoveNext land on index 0. With Count 2, MoveNext returns true for
// 0 and 1 and false at 2.
_nCur = -1;
}

public Object3D Current
{
    get
    {
// Each read fetches the element live by the current index. Before the first MoveNext, (uint)(-1)
// is passed, which is 4294967295.
Object3D current = _items.GetAt((uint)_nCur);

GC.KeepAlive(this);
return current;
    }
}

object IEnumerator.Current
{
    get
    {
return Current;
    }
}

[return: MarshalAs(UnmanagedType.U1)]
public virtual bool MoveNext()
{
_nCur = _nCur + 1;
// Count is re-read on each step, so members added or removed during enumeration move the stopping
// point.
bool result = _nCur < (int)_items.Count;

GC.KeepAlive(this);
return result;
}

public virtual void Reset()
{
_nCur = -1;
}

/// <summary>
/// Nothing to release: the enumerator holds only a collection reference and an index.
/// </summary>
public void Dispose()
{
}
}
}

}

// Вспомогательный класс, являющийся враппером для фрагмента 3D-модели. Используется для анализа содержимого фрагментов.
internal partial class InternalFragment3D : Operation
{
internal InternalFragment3D(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base (Handle, fAddToContainer) 
{
}

// Создание фрагмента 3D-модели по ссылке на файл.
public static InternalFragment3D CreateInternalFragment3D(FileLink link)
{
// Wraps a Model2D.Fragment built from the file link.
var fragment = new InternalFragment3D(new SelroLia.Model.Model2D.Fragment(link));


return fragment;
}

// Создание фрагмента 3D-модели
public static InternalFragment3D CreateInternalFragment3D(string FileName, Document Doc)
{
// Wraps a Model2D.Fragment built from the document and file name.
var fragment = new InternalFragment3D(new SelroLia.Model.Model2D.Fragment(Doc, FileName));


return fragment;
}

// type is bool
[return: MarshalAs(UnmanagedType.U1)]
protected override bool Complete()
{
var result = base.Complete();

return result;
}

// type is void
protected override void OnEndChanges()
{
// call to base
base.OnEndChanges();
}

// type is void
protected override void OnCancelChanges()
{
// call to base
base.OnCancelChanges();
}

public References Reference
{
    get
    {
// A new References object is built on every access; unlike Items, it is not cached.
References references = new References(this);

return references;
    }
}

public override ObjectType GroupType
{
    get
    {
// Type code 194 identifies fragment operations for GroupType.
return (ObjectType)194;
    }
}

// Возвращает значение переменной с именем [name] при вычислении фрагмента.
// Параметер forSet равен true, если значение переменной необходимо для присвоения; иначе - для получения.
public unsafe FragmentVariableValue GetVariableValue(string name, [MarshalAs(UnmanagedType.U1)] bool forSet)
{
// A null or empty name returns null without any native call.
if (string.IsNullOrEmpty(name))
{
    
GC.KeepAlive(this);
return null;
}

FragOper* x;
// forSet chooses the pointer. The Set path adds a check on the underlying fragment, and the same
// flag is also passed to the native lookup.
if (forSet)
{
x = FragOperSet;
}
else
{
x = FragOperGet;
}


FragmentVariableValue result = Module1.GetFragOperVariableValue(x, name, forSet, false);

GC.KeepAlive(this);
return result;

}

// Получить/установить автоматическое обновление атрибутов фрагмента.
public unsafe bool AttributesFromSource
{
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
// type is bool
bool __retVal = Module1.Fragment3D__getUseVisualProperty((ObjectVisualProperty*)Module1.Fragment3D__asObjectVisualProperty((Operation3DBase*)FragOperGet));

GC.KeepAlive(this);
return __retVal;
}
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
// type is bool
Module1.Fragment3D__setUseVisualProperty((ObjectVisualProperty*)Module1.Fragment3D__asObjectVisualProperty((Operation3DBase*)FragOperSet), (value ? (byte)1 : (byte)0) != 0);

GC.KeepAlive(this);
}
}


internal unsafe FragOper* FragOperGet {
    get {
FragOper* pRep = (FragOper*)HandleForGet;
if (pRep == null)
	throw new NullReferenceException();

GC.KeepAlive(this);
return pRep;
    }
}

internal unsafe FragOper* FragOperSet {

    get {
FragOper* pRep = (FragOper*)HandleForSet;
if (pRep == null)
	throw new NullReferenceException();

// Beyond the null check, the operation is converted to its FRAGMENT. When one exists, its managed
// wrapper must also have a non-zero write handle, otherwise NullReferenceException is thrown
// before any write.
FRAGMENT* fragment = Module1.Fragment3D__asFrag((Fragment3DBase*)pRep);
if (fragment != null && ModelObject.FromHandle((IntPtr)(void*)fragment).HandleForSet == IntPtr.Zero)
{
    throw new NullReferenceException();
}

GC.KeepAlive(this);
return pRep;
    }
}

}

}
