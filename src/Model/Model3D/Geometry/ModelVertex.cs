/*
 * Wraps a vertex of a topological model body and a table of X/Y parameter pairs. ModelVertex
 * creates the collections of its faces, loops and edges on first use, holds them, and disposes
 * them before its base class. It also creates a GeometryData helper on first use, which yields the
 * vertex's point. VerticesArray exposes a TopolArray as typed vertices. TableFunction keeps none
 * of its own rows. Size, read, write, move and clear all go through the handlers subscribed to its
 * internal events, so a table with no handlers reads as empty. Dependence is a pair that is either
 * bound to one table row, reading on demand and writing through, or detached and holding its own
 * values.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
namespace SelroLia.Model.Model3D.Geometry
{
// Вершина полигональной поверхности. Содержит ссылку на точку, участвующую в описании геометрии поверхности

// Объявления классов

// Класс ModelVertex - вершина модели
public sealed class ModelVertex: ModelTopol, BaseVertex
{
	// Массив граней, содержащих данную вершину
	private ModelFaces m_Faces;

	// Массив контуров, содержащих данную вершину
	private ModelLoops m_Loops;

	// Массив ребер, содержащих данную вершину
	private ModelEdges m_Edges;

	// Класс, содержащий геометрические данные о вершине
	public class GeometryData
	{
		// Вершина, к которой относятся геометрические данные
		private ModelVertex m_pVertex;

		/// <summary>
		/// The point is not cached here. When the vertex has no existent reference, each call
		/// builds a new ModelPoint3D from the vertex.
		/// </summary>
		public ModelPoint3D Point
		{
			get
			{
				// A vertex with an existent reference takes its point from that reference's
				// geometry, not from the vertex itself.
				if (m_pVertex.ExistentReference != null)
				{
					ModelVertex vertex = m_pVertex;
					IntPtr A_2 = (IntPtr) 4;
					IntPtr value0 = (IntPtr) 115;
					ModelPoint3D result = (ModelPoint3D)vertex.GetGeometryFromReference(A_2, value0);
					GC.KeepAlive(this);
					return result;
				}
				IntPtr item = (IntPtr) 115;
				ModelTopol value = m_pVertex;
				ModelPoint3D result2 = new ModelPoint3D(value, item);
				GC.KeepAlive(this);
				return result2;
			}
		}

		internal GeometryData(ModelVertex vertex)
		{
			m_pVertex = vertex;
		}
	}

	// Указатель на объект, содержащий геометрические данные о вершине
	private GeometryData m_pGeometry;

	// Вспомогательные процедуры

	public GeometryData Geometry
	{
		// One GeometryData is created per vertex on first access and reused after that.
		get
		{
			if (this.m_pGeometry == null)
			{
				this.m_pGeometry = new GeometryData(this);
			}
			return this.m_pGeometry;
		}
	}

	/// <summary>
	/// Disposes each collection that was ever created and clears the field, so a later getter call
	/// would build a fresh collection.
	/// </summary>
	private void Dtor_ModelVertex()
	{
		if (m_Faces != null)
		{
			m_Faces.Dispose();
		}
		m_Faces = null;
		if (m_Loops != null)
		{
			m_Loops.Dispose();
		}
		m_Loops = null;
		if (m_Edges != null)
		{
			m_Edges.Dispose();
		}
		m_Edges = null;
	}

	/// <summary>
	/// The try/finally runs base.Dispose(true) even when disposing the collections throws. On the
	/// finalizer path (disposing false) the collections are not touched.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected sealed override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				Dtor_ModelVertex();
			}
			finally
			{
				base.Dispose(true);
			}
			return;
		}
		base.Dispose(false);
	}

	// Грани модели

	// Массив граней данной вершины
	public BaseFaces Faces
	{
		// Faces, Loops and Edges are built from this vertex on first access. They are owned by the
		// vertex and disposed with it.
		get
		{
			if (m_Faces == null)
			{
				ModelTopol value = this;
				m_Faces = new ModelFaces(value);
			}
			return m_Faces;
		}
	}

	// Контуры грани

	// Массив контуров данной вершины
	public BaseLoops Loops
	{
		get
		{
			if (m_Loops == null)
			{
				ModelTopol value = this;
				m_Loops = new ModelLoops(value);
			}
			return m_Loops;
		}
	}

	// Ребра контура модели

	// Массив ребер данной вершины
	public BaseEdges Edges
	{
		get
		{
			if (m_Edges == null)
			{
				ModelTopol value = this;
				m_Edges = new ModelEdges(value);
			}
			return m_Edges;
		}
	}

	// Геометрия вершины

	// Точка, связанная с данной вершиной
	public BasePoint3D Point
	{
		// This is the same object or value that Geometry.Point yields, so it follows that getter's
		// reference rule.
		get
		{
			ModelPoint3D result = Geometry.Point;
			GC.KeepAlive(this);
			return result;
		}
	}

	// Конструктор

	internal ModelVertex(TopolReference pObject)
		: base(pObject)
	{
		// flag becomes true only after every field is set. If anything throws first, the finally
		// block disposes the base part that was already built.
		bool flag = false;
		try
		{
			m_Faces = null;
			m_Loops = null;
			m_Edges = null;
			m_pGeometry = null;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	// Конструктор по вершине

	internal ModelVertex(IntPtr vertex, ModelBody solid)
		: base(vertex, solid)
	{
		bool flag = false;
		try
		{
			m_Faces = null;
			m_Loops = null;
			m_Edges = null;
			m_pGeometry = null;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}
}

}

namespace SelroLia.Model.Model3D
{

// Класс VerticesArray - массив вершин модели
public sealed class VerticesArray: TopolArray
{
	// - Operator []

	public Geometry.ModelVertex this[int Index]
	{
		// The cast throws InvalidCastException if the slot holds a topology object that is not a
		// ModelVertex. The setter stores without any such check.
		get
		{
			return (Geometry.ModelVertex)((TopolArray)this)[Index];
		}
		set
		{
			base[Index] = value;
		}
	}

	// Конструктор

	internal VerticesArray(Object3D pObject, IntPtr Key)
		: base(pObject, Key)
	{
	}
}

// Класс ObjectIdChain3D - цепочка идентификаторов объекта
public class ObjectIdChain3D
{
	// - Конструкторы и деструкторы

	public ObjectIdChain3D()
	{
	}
}

// Класс TableFunction - таблица значений функции
public class TableFunction: IEnumerator, IEnumerable
{
	// Класс Dependence - зависимость
	public class Dependence: ICloneable
	{
		// Значение независимой переменной
		private Parameter m_X;

		// Значение зависимой переменной
		private Parameter m_Y;

		// Указатель на таблицу значений функции
		private TableFunction m_pTableFunction;

		// Индекс зависимости
		private int m_nIndex;

		// Конструкторы

		internal Dependence(TableFunction tableFunction, int index)
		{
			m_X = null;
			m_Y = null;
			m_pTableFunction = tableFunction;
			m_nIndex = index;
		}

		/// <summary>
		/// A detached pair has no table and index -1. Its X and Y are plain stored values.
		/// </summary>
		public Dependence(Parameter x, Parameter y)
		{
			m_X = x;
			m_Y = y;
			m_pTableFunction = null;
			m_nIndex = -1;
		}

		// Дополнительные процедуры

		public Parameter X
		{
			// A bound pair asks its table for X only while m_X is null, then keeps the answer. If
			// the handler returns null, it asks again on the next read.
			get
			{
				TableFunction pTableFunction = m_pTableFunction;
				if (pTableFunction != null && m_X == null)
				{
					TableFunction tableFunction = pTableFunction;
					m_X = tableFunction.raise_m_GetIndependentVariableFromTableFunction(m_nIndex);
				}
				GC.KeepAlive(this);
				return m_X;
			}
			// A bound pair writes the value to its table row first and then caches it. A detached
			// pair only stores it.
			set
			{
				TableFunction pTableFunction = m_pTableFunction;
				if (pTableFunction != null)
				{
					pTableFunction.raise_m_AssignIndependentVariableInTableFunction(m_nIndex, value);
				}
				m_X = value;
			}
		}

		public Parameter Y
		{
			get
			{
				TableFunction pTableFunction = m_pTableFunction;
				if (pTableFunction != null && m_Y == null)
				{
					TableFunction tableFunction = pTableFunction;
					m_Y = tableFunction.raise_m_GetDependentVariableFromTableFunction(m_nIndex);
				}
				GC.KeepAlive(this);
				return m_Y;
			}
			set
			{
				TableFunction pTableFunction = m_pTableFunction;
				if (pTableFunction != null)
				{
					TableFunction tableFunction = pTableFunction;
					tableFunction.raise_m_AssignDependentVariableInTableFunction(m_nIndex, value);
				}
				m_Y = value;
			}
		}

		/// <summary>
		/// Reading X and Y through the properties loads a bound pair's values, so the clone is a
		/// detached copy of the row's contents at this moment.
		/// </summary>
		public virtual object Clone()
		{
			return new Dependence(X, Y);
		}
	}

	// Обработчики, связывающие таблицу с данными
	private MoveInTableFunction m_OnMove;
	/// <summary>
	/// These handlers are the table's only storage. Each is set through the matching internal event
	/// and called through its raise_ method.
	/// </summary>
	private AssignIndependentVariableInTableFunction m_OnAssignIndependent;
	private AssignDependentVariableInTableFunction m_OnAssignDependent;
	private ClearInTableFunction m_OnClear;
	private SizeOfTableFunction m_OnSize;
	private GetIndependentVariableFromTableFunction m_OnGetIndependent;
	private GetDependentVariableFromTableFunction m_OnGetDependent;

	// Текущий элемент перечисления
	private int m_nElement;

	// - Обработчики событий

	internal event MoveInTableFunction m_MoveInTableFunction
	{
		// Synchronized add and remove lock on this object while the delegate list is combined or
		// removed.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			m_OnMove = (MoveInTableFunction)Delegate.Combine(m_OnMove, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			m_OnMove = (MoveInTableFunction)Delegate.Remove(m_OnMove, value);
			GC.KeepAlive(this);
		}
	}

	[SpecialName]
	private protected void raise_m_MoveInTableFunction(int value0, int value1)
	{
		// Copying the delegate to a local means a concurrent unsubscribe cannot turn it null
		// between the check and the call.
		MoveInTableFunction handler = m_OnMove;
		if (handler != null)
		{
			handler(value0, value1);
		}
	}

	internal event AssignIndependentVariableInTableFunction m_AssignIndependentVariableInTableFunction
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			m_OnAssignIndependent = (AssignIndependentVariableInTableFunction)Delegate.Combine(m_OnAssignIndependent, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			m_OnAssignIndependent = (AssignIndependentVariableInTableFunction)Delegate.Remove(m_OnAssignIndependent, value);
			GC.KeepAlive(this);
		}
	}

	[SpecialName]
	private protected void raise_m_AssignIndependentVariableInTableFunction(int value0, Parameter value1)
	{
		AssignIndependentVariableInTableFunction handler = m_OnAssignIndependent;
		if (handler != null)
		{
			handler(value0, value1);
		}
	}

	internal event AssignDependentVariableInTableFunction m_AssignDependentVariableInTableFunction
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			m_OnAssignDependent = (AssignDependentVariableInTableFunction)Delegate.Combine(m_OnAssignDependent, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			m_OnAssignDependent = (AssignDependentVariableInTableFunction)Delegate.Remove(m_OnAssignDependent, value);
			GC.KeepAlive(this);
		}
	}

	[SpecialName]
	private protected void raise_m_AssignDependentVariableInTableFunction(int value0, Parameter value1)
	{
		AssignDependentVariableInTableFunction handler = m_OnAssignDependent;
		if (handler != null)
		{
			handler(value0, value1);
		}
	}

	internal event ClearInTableFunction m_ClearInTableFunction
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			m_OnClear = (ClearInTableFunction)Delegate.Combine(m_OnClear, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			m_OnClear = (ClearInTableFunction)Delegate.Remove(m_OnClear, value);
			GC.KeepAlive(this);
		}
	}

	[SpecialName]
	private protected void raise_m_ClearInTableFunction(int value0)
	{
		ClearInTableFunction handler = m_OnClear;
		if (handler != null)
		{
			handler(value0);
		}
	}

	internal event SizeOfTableFunction m_SizeOfTableFunction
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			m_OnSize = (SizeOfTableFunction)Delegate.Combine(m_OnSize, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			m_OnSize = (SizeOfTableFunction)Delegate.Remove(m_OnSize, value);
			GC.KeepAlive(this);
		}
	}

	[SpecialName]
	private protected int raise_m_SizeOfTableFunction()
	{
		SizeOfTableFunction handler = m_OnSize;
		if (handler != null)
		{
			int result = handler();
			GC.KeepAlive(this);
			return result;
		}
		// With no size handler the table reports length 0. The indexer then returns null, and
		// Insert, Delete and enumeration do nothing.
		GC.KeepAlive(this);
		return 0;
	}

	internal event GetIndependentVariableFromTableFunction m_GetIndependentVariableFromTableFunction
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			m_OnGetIndependent = (GetIndependentVariableFromTableFunction)Delegate.Combine(m_OnGetIndependent, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			m_OnGetIndependent = (GetIndependentVariableFromTableFunction)Delegate.Remove(m_OnGetIndependent, value);
			GC.KeepAlive(this);
		}
	}

	[SpecialName]
	private protected Parameter raise_m_GetIndependentVariableFromTableFunction(int value0)
	{
		GetIndependentVariableFromTableFunction handler = m_OnGetIndependent;
		if (handler != null)
		{
			Parameter result = handler(value0);
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return null;
	}

	internal event GetDependentVariableFromTableFunction m_GetDependentVariableFromTableFunction
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			m_OnGetDependent = (GetDependentVariableFromTableFunction)Delegate.Combine(m_OnGetDependent, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			m_OnGetDependent = (GetDependentVariableFromTableFunction)Delegate.Remove(m_OnGetDependent, value);
			GC.KeepAlive(this);
		}
	}

	[SpecialName]
	private protected Parameter raise_m_GetDependentVariableFromTableFunction(int value0)
	{
		GetDependentVariableFromTableFunction handler = m_OnGetDependent;
		if (handler != null)
		{
			Parameter result = handler(value0);
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return null;
	}

	// - Operator []

	public Dependence this[int index]
	{
		get
		{
			// Every get returns a new bound Dependence, so two reads of one row give distinct
			// objects that each cache their values separately.
			if (index >= 0 && index < raise_m_SizeOfTableFunction())
			{
				return new Dependence(this, index);
			}
			return null;
		}
		set
		{
			// Out-of-range indexes and null values are ignored without an exception. If value is
			// itself bound, X and Y are read from its own table first.
			if (index >= 0 && index < raise_m_SizeOfTableFunction() && value != null)
			{
				Parameter x = value.X;
				raise_m_AssignIndependentVariableInTableFunction(index, x);
				Parameter y = value.Y;
				raise_m_AssignDependentVariableInTableFunction(index, y);
			}
			GC.KeepAlive(this);
		}
	}

	// - Переменные

	// Длина таблицы значений функции
	public int Length
	{
		get
		{
			return raise_m_SizeOfTableFunction();
		}
	}

	// - Дополнительные операции

	public void Insert(int index, Dependence pair)
	{
		// Only existing positions are accepted: index must be below the current size, so inserting
		// at the end is done with Add instead.
		int num = raise_m_SizeOfTableFunction();
		if (index >= 0 && index < num && pair != null)
		{
			// Rows are shifted from the end backward so that no row is overwritten before it
			// moves. Example with size 3 and index 1: row 2 moves to 3, then row 1 moves to 2,
			// then the pair is written to row 1. The first move targets row num, one past the
			// current end.
			for (int i = num - 1; i >= index; i--)
			{
				raise_m_MoveInTableFunction(i, i + 1);
			}
			Parameter x = pair.X;
			raise_m_AssignIndependentVariableInTableFunction(index, x);
			Parameter y = pair.Y;
			raise_m_AssignDependentVariableInTableFunction(index, y);
		}
		GC.KeepAlive(this);
	}

	public void Add(Dependence pair)
	{
		if (pair != null)
		{
			// The pair is written at index equal to the current size, one past the last row. The
			// assign handlers are expected to grow the table.
			int index = raise_m_SizeOfTableFunction();
			Parameter x = pair.X;
			raise_m_AssignIndependentVariableInTableFunction(index, x);
			Parameter y = pair.Y;
			raise_m_AssignDependentVariableInTableFunction(index, y);
		}
		GC.KeepAlive(this);
	}

	public void Delete(int index)
	{
		int num = raise_m_SizeOfTableFunction();
		if (index >= 0 && index < num)
		{
			// Rows after index are shifted forward, and then the last row is cleared. Example with
			// size 4 and index 1: row 2 moves to 1, row 3 moves to 2, and row 3 is cleared.
			for (int i = index + 1; i < num; i++)
			{
				raise_m_MoveInTableFunction(i, i - 1);
			}
			raise_m_ClearInTableFunction(num - 1);
		}
	}

	public void DeleteAll()
	{
		// The size is read once, and each row from 0 to size-1 is cleared in turn.
		int num = raise_m_SizeOfTableFunction();
		for (int i = 0; i < num; i++)
		{
			raise_m_ClearInTableFunction(i);
		}
	}

	// - Конструкторы и деструкторы

	internal TableFunction()
	{
		// -1 places the IEnumerator cursor before the first row, so MoveNext must be called before
		// Current.
		m_nElement = -1;
	}

	// - Методы стандартного интерфейса

	public virtual IEnumerator GetEnumerator()
	{
		// The size is re-read on each step, so rows added or removed during enumeration change
		// where it stops. This iterator does not use or move m_nElement.
		for (int i = 0; i < raise_m_SizeOfTableFunction(); i++)
		{
			yield return new Dependence(this, i);
		}
	}

	public virtual object Current
	{
		get
		{
			int nElement = m_nElement;
			if (nElement >= 0 && nElement < raise_m_SizeOfTableFunction())
			{
				return new Dependence(this, nElement);
			}
			return null;
		}
	}

	public virtual bool MoveNext()
	{
		// The cursor moves forward on every call, including past the end. Once MoveNext returns
		// false, it keeps returning false until Reset, and Current returns null.
		if (++m_nElement >= 0)
		{
			int num = raise_m_SizeOfTableFunction();
			if (m_nElement < num)
			{
				return true;
			}
		}
		return false;
	}

	public virtual void Reset()
	{
		m_nElement = -1;
	}
}

}
