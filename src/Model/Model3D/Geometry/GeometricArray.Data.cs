/*
 * Delegate types for notifications around changes to a geometric array, in before and after pairs
 * for move, assign, clear, set, insert, add, delete and delete all. Delegates for index-based
 * changes take the position. Those that store a value also take the Geometry, and move takes the
 * old and new index. GeometricArray keeps the model object it belongs to.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	public delegate void GeometricArrayMoveBefore(int index, int newIndex);
	public delegate void GeometricArrayAssignBefore(int index, Geometry value);
	public delegate void GeometricArrayClearBefore(int index);
	public delegate void GeometricArrayMoveAfter(int index, int newIndex);
	public delegate void GeometricArrayAssignAfter(int index, Geometry value);
	public delegate void GeometricArrayClearAfter(int index);
	public delegate void GeometricArrayBeforeSet(int index, Geometry value);
	public delegate void GeometricArrayAfterSet(int index, Geometry value);
	public delegate void GeometricArrayBeforeInsert(int index, Geometry value);
	public delegate void GeometricArrayAfterInsert(int index, Geometry value);
	public delegate void GeometricArrayBeforeAdd(Geometry value);
	public delegate void GeometricArrayAfterAdd(Geometry value);
	public delegate void GeometricArrayBeforeDelete(int index);
	public delegate void GeometricArrayAfterDelete(int index);
	public delegate void GeometricArrayBeforeDeleteAll();
	public delegate void GeometricArrayAfterDeleteAll();

	public abstract partial class GeometricArray
	{
		/// <summary>
		/// Model object this array belongs to.
		/// </summary>
		private Object3D m_pObject;
	}
}
