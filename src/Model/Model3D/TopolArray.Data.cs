/*
 * Callback signatures for changes to a topology array, given in before and after pairs. They cover
 * moving, assigning, clearing, setting and inserting entries by index, adding a value, deleting by
 * index and deleting all. The array itself holds the 3D object it belongs to.
 */
using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Move callbacks take the old index followed by the new index.
	/// </summary>
	public delegate void TopolArrayMoveBefore(int index, int newIndex);
	public delegate void TopolArrayAssignBefore(int index, SelroLia.Model.Model3D.Geometry.ModelTopol value);
	public delegate void TopolArrayClearBefore(int index);
	public delegate void TopolArrayMoveAfter(int index, int newIndex);
	public delegate void TopolArrayAssignAfter(int index, SelroLia.Model.Model3D.Geometry.ModelTopol value);
	public delegate void TopolArrayClearAfter(int index);
	public delegate void TopolArrayBeforeSet(int index, SelroLia.Model.Model3D.Geometry.ModelTopol value);
	public delegate void TopolArrayAfterSet(int index, SelroLia.Model.Model3D.Geometry.ModelTopol value);
	public delegate void TopolArrayBeforeInsert(int index, SelroLia.Model.Model3D.Geometry.ModelTopol value);
	public delegate void TopolArrayAfterInsert(int index, SelroLia.Model.Model3D.Geometry.ModelTopol value);
	/// <summary>
	/// Add callbacks take only the value and no index, unlike the set and insert callbacks.
	/// </summary>
	public delegate void TopolArrayBeforeAdd(SelroLia.Model.Model3D.Geometry.ModelTopol value);
	public delegate void TopolArrayAfterAdd(SelroLia.Model.Model3D.Geometry.ModelTopol value);
	public delegate void TopolArrayBeforeDelete(int index);
	public delegate void TopolArrayAfterDelete(int index);
	/// <summary>
	/// Delete-all callbacks take no arguments.
	/// </summary>
	public delegate void TopolArrayBeforeDeleteAll();
	public delegate void TopolArrayAfterDeleteAll();

	public partial class TopolArray
	{
		private Object3D m_pObject;
	}
}
