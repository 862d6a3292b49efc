using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using SelroLia.Drawing;
using SelroLia.GeomFixes;
using SelroLia.Model;
using SelroLia.Model.Internal;
using SelroLia.Model.Internal.Interfaces;
using SelroLia.Model.Model2D;
using SelroLia.Model.Model3D;
using SelroLia.Reflection;
using SelroLia.Resources;
using SelroLia.UserControls.ParamDialog;
using SelroLia.UserControls.TreeViewUi;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Describes one object type by its own Guid, its parent type's Guid and a localized caption.
	/// </summary>
	public class ObjectTypeInfo
	{
		/// <summary>
		/// Guid типа
		/// </summary>
		public Guid Type;
		/// <summary>
		/// Guid родительского типа
		/// </summary>
		public Guid ParentType;
		/// <summary>
		/// Локализованное имя типа
		/// </summary>
		public string Caption;
	}

	public class EuclideanWorkplaneManager
	{
	}

	internal sealed class AuxGetParam
	{
		/// <summary>
		/// Returns -1 when the parameter has no Variable, else the formula index narrowed to Int16;
		/// aux_Get_Parameter reads -1 back as "no variable".
		/// </summary>
		public static unsafe Int16 aux_Get_Index_Of_Parameter(Parameter parameter)
		{
			var expression = parameter.Variable;
			if (expression != null)
			{
				return (Int16)direct.FormulaGetIndex((FORMULA*)(void*)expression.HandleForGet);
			}

			return -1;
		}

		public static Parameter aux_Get_Parameter(IntPtr handle, double value, Int16 index)
		{
			var parameter = new Parameter(value);
			// Any negative index leaves the parameter as a plain value with no Variable bound.
			if (index >= 0)
			{
				parameter.Variable = Variable.FromIndex(handle, index);
			}

			return parameter;
		}
	}

	public partial class TransformationContainer : IEnumerator, IEnumerable, IDisposable
	{
		/// <summary>
		/// Enumeration position: -1 before the first item, 0 to Count-1 on an item, -2 after Add,
		/// which makes MoveNext throw until Reset or GetEnumerator.
		/// </summary>
		private Int32 m_Current;

		private Boolean m_bEdit;

		/// <summary>
		/// Set to false by the constructor and passed to ObjectGetMultiTransformer on every lookup.
		/// </summary>
		private Boolean m_bFaceTransform;

		#region Public Properties

		public virtual unsafe Object Current
		{
			get
			{
				MultiTransformer* multiTransformer = MultiTransformerGet();
				if (multiTransformer != null)
				{
					Int32 current = this.m_Current;
					// The unsigned cast turns -1 and -2 into large values, so the bound test alone
					// rejects them; any out-of-range position yields null.
					if ((UInt32)current < direct.MultiTransformerGetCount(multiTransformer) && current >= 0)
					{
						IntPtr handle = new IntPtr((void*)direct.MultiTransformerGetAt(multiTransformer, (UInt32)current));
						ModelObject result = ModelObject.FromHandle(handle);
						GC.KeepAlive(this);
						return result;
					}
				}

				GC.KeepAlive(this);
				return null;
			}
		}

		#endregion

		#region Public Methods

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe Boolean MoveNext()
		{
			// An Add during enumeration makes the next MoveNext throw.
			if (m_Current == -2)
			{
				throw new InvalidOperationException();
			}

			MultiTransformer* multiTransformer = MultiTransformerGet();
			if (multiTransformer != null)
			{
				// Advances only while a next item exists. With Count 3, last is 1, so the position
				// steps to 0, 1 and 2 and stops there. With Count 0, last is -2 and -1 never
				// advances.
				Int32 last = (Int32)direct.MultiTransformerGetCount(multiTransformer) - 2;
				Int32 current = this.m_Current;
				if (current <= last)
				{
					this.m_Current = current + 1;
					return true;
				}
			}

			// A null multi-transformer reads as an empty list.
			return false;
		}

		public virtual void Reset()
		{
			// Also clears the -2 state left by Add.
			m_Current = -1;
		}

		/// <summary>
		/// Возвращает или задает изменение трансформации ПСК.
		/// </summary>
		public unsafe Boolean UseParentExplode
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var multiTransformer = MultiTransformerGet();
				Boolean result;
				if (multiTransformer != null && direct.MultiTransformerGetUseParentExplode(multiTransformer))
				{
					result = true;
				}
				else
				{
					result = false;
				}
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				direct.MultiTransformerSetUseParentExplode(MultiTransformerSet(), value, true);
			}
		}
		/// <summary>
		/// Добавляет преобразование системы координат в конец списка.
		/// </summary>
		/// <param name="transf">Преобразование для добавления.</param>
		public unsafe void Add(Transformation transf)
		{
			// Invalidates any running enumeration; see m_Current.
			m_Current = -2;
			var pTransf = (TransformerBase*)(void*)transf.HandleForGet;
			// Position -1 appends at the end of the list.
			const Int32 End = -1;
			direct.MultiTransformerInsert(MultiTransformerSet(), pTransf, End);
			// pTransf is released only after the insert has used it; keep this order.
			direct.ObjectRelease((CTFObject*)pTransf);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Возвращает объект, представляющий определенное преобразование координат.
		/// </summary>
		/// <param name="index">Индекс преобразования координат.</param>
		/// <returns>Объект, представляющий преобразование координат, либо null, если преобразования с таким индексом не существует.</returns>
		public unsafe Transformation GetAt(Int32 index)
		{
			var multiTransformer = MultiTransformerGet();
			Transformation result;
			if (multiTransformer == null)
			{
				result = null;
			}
			else
			{
				// No range check here: a negative index becomes a large unsigned value. An object
				// that is not a Transformation yields null.
				var handle = new IntPtr((void*)direct.MultiTransformerGetAt(multiTransformer, (UInt32)index));
				result = ModelObject.FromHandle(handle) as Transformation;
			}
			GC.KeepAlive(this);
			return result;
		}
		/// <summary>
		/// Удаляет преобразование координат по указанному индексу.
		/// </summary>
		/// <param name="index">Индекс, по которому нужно удалить преобразование координат.</param>
		public unsafe void RemoveAt(Int32 index)
		{
			direct.MultiTransformerRemoveAt(MultiTransformerSet(), (UInt32)index);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Полностью очищает список преобразований.
		/// </summary>
		public unsafe void RemoveAll()
		{
			direct.MultiTransformerRemoveAll(MultiTransformerSet());
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Определяет количество преобразований в списке.
		/// </summary>
		/// <returns>Количество преобразований в списке.</returns>
		public unsafe UInt32 Count()
		{
			UInt32 result = direct.MultiTransformerGetCount(MultiTransformerSet());
			GC.KeepAlive(this);
			return result;
		}
		/// <summary>
		/// Перемещает преобразование вверх или вниз по списку.
		/// </summary>
		/// <param name="index">Индекс перемещаемого преобразования.</param>
		/// <param name="direction">Направление перемещения.</param>
		public unsafe void MoveAt(Int32 index, MoveType direction)
		{
			// true means Up; any other direction moves down.
			byte b = (byte)((direction == MoveType.Up) ? 1 : 0);
			direct.MultiTransformerMove(MultiTransformerSet(), (UInt32)index, b != 0);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Возвращает перечислитель для всей коллекции.<br/>
		/// This implementation does not copy the collection, so we return itself as Enumerator.
		/// </summary>
		public virtual IEnumerator GetEnumerator()
		{
			// The container is its own enumerator, so every GetEnumerator call rewinds the one
			// shared position, and nested loops over the same container restart each other.
			Reset();
			return this;
		}

		#endregion
		
		#region Constructors

		public TransformationContainer(Object3D @object, [MarshalAs(UnmanagedType.U1)] Boolean edit)
		{
			m_Owner = @object;
			m_bEdit = edit;
			m_bFaceTransform = false;
			// Before the first item, as MoveNext expects.
			m_Current = -1;
		}
		
		#endregion
		
		#region Implementation IDisposable

		/// <summary>
		/// Nothing to release; the container only refers to its owner.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
		{
		}
		/// <summary>
		/// Освобождает ресурсы, используемые объектом.
		/// </summary>
		/// <filterpriority>2</filterpriority>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		#endregion
	}

	/// <summary>
	/// A transformation group addressed by its container and index. Most members call CheckValidity
	/// and then forward m_index to the container. Suppressed and AddMap work through GetChain
	/// instead and skip that check.
	/// </summary>
	public abstract class TransformationGroupBase
	{
		internal TransformationGroupContainer m_TransfContainer;
		internal Boolean m_isValid;
		internal Int32 m_index;
		
		internal TransformationGroupBase(TransformationGroupContainer container, Int32 index)
		{
			m_TransfContainer = container;
			m_isValid = true;
			m_index = index;
			// A null container or a negative index throws NullReferenceException.
			if (container == null || index < 0)
			{
				throw new NullReferenceException();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal abstract Boolean IsValidImpl();

		/// <summary>
		/// Copies the container, the index and the flag only; IsValidImpl of this instance still
		/// takes part in validity.
		/// </summary>
		internal void CopyPropertiesFrom(TransformationGroupBase other)
		{
			m_TransfContainer = other.m_TransfContainer;
			m_index = other.m_index;
			m_isValid = other.m_isValid;
		}
		
		internal unsafe abstract GeomFixChain* GetChain([MarshalAs(UnmanagedType.U1)] Boolean forSet);

		internal void CheckValidity()
		{
			// Both the local flag and the subclass check must hold; if either fails,
			// ArgumentOutOfRangeException is thrown.
			if (!m_isValid || !IsValidImpl())
			{
				throw new ArgumentOutOfRangeException("Transformation group is not valid anymore. It cannot be used.");
			}
		}
		/// <summary>
		/// Возвращает контейнер.
		/// </summary>
		public TransformationGroupContainer TransfContainer
		{
			get
			{
				return m_TransfContainer;
			}
		}
		/// <summary>
		/// Возвращает true, если группа не устарела, не была удалена и т.д.
		/// </summary>
		public Boolean IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_isValid && IsValidImpl();
			}
		}
		/// <summary>
		/// Возвращает или устанавливает параметр, позволяющий отключить группу.
		/// </summary>
		public unsafe Parameter Suppressed
		{
			get
			{
				// Works through the chain, not the index, and does not call CheckValidity.
				var chain = this.GetChain(false);
				var result = m_TransfContainer.GetSuppressedForChain(chain);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				var chain = this.GetChain(true);
				m_TransfContainer.SetSuppressedForChain(chain, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Возвращает или задает имя группы трансформации.
		/// </summary>
		public String Name
		{
			get
			{
				CheckValidity();
				String result = m_TransfContainer.GetNameForGroup(m_index);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				CheckValidity();
				m_TransfContainer.SetNameForGroup(m_index, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Транслирует смещение.
		/// </summary>
		/// <param name="direction">Вспомогательная система координат для смещения.</param>
		/// <param name="offset">Длина смещения.</param>
		public void AddMoveTransf(TransformationCoordinate direction, Parameter offset)
		{
			CheckValidity();
			m_TransfContainer.AddMoveTransf(m_index, direction, offset);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Транслирует вращение.
		/// </summary>
		/// <param name="direction">Вспомогательная система координат для вращения.</param>
		/// <param name="angle">Угол вращения.</param>
		public void AddRotateTransf(TransformationCoordinate direction, Parameter angle)
		{
			CheckValidity();
			m_TransfContainer.AddRotateTransf(m_index, direction, angle);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Транслирует произвольное линейное преобразование.
		/// </summary>
		/// <param name="map">Описание линейного преобразования.</param>
		public unsafe void AddMap(SelroLia.Model.Model3D.Geometry.AffineTransformation map)
		{
			// No validity check; when GetChain returns null, the map is dropped without error.
			GeomFixChain* chain = this.GetChain(true);
			if (chain != null)
				m_TransfContainer.AddMap(chain, map);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает ось вдоль поверхности.
		/// </summary>
		public void AddMoveToSurfaceTransf(TransformationCoordinate axis, SelroLia.Model.Model3D.Geometry.ModelSurface surface)
		{
			CheckValidity();
			m_TransfContainer.AddMoveToSurfaceTransf(m_index, axis, surface);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает ось вдоль кривой.
		/// </summary>
		public void AddMoveToCurveTransf(TransformationCoordinate axis, SelroLia.Model.Model3D.Geometry.ModelCurve curve)
		{
			CheckValidity();
			m_TransfContainer.AddMoveToCurveTransf(m_index, axis, curve);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает все три трансляции так, чтобы центр вспомогательной системы координат лежал в указанной узловой точке.
		/// </summary>
		/// <param name="point">Узловая точка.</param>
		public void AddMoveToNodeTransf(SelroLia.Model.Model3D.Geometry.ModelPoint3D point)
		{
			// One check covers three separate moves, added in X, Y, Z order.
			CheckValidity();
			var tc = m_TransfContainer;
			var index = m_index;
			tc.AddMoveToNodeTransf(index, TransformationCoordinate.X, point);
			tc.AddMoveToNodeTransf(index, TransformationCoordinate.Y, point);
			tc.AddMoveToNodeTransf(index, TransformationCoordinate.Z, point);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает трансляцию вдоль одной из осей так, чтобы центр вспомогательной системы координат лежал в указанной узловой точке.
		/// </summary>
		/// <param name="axis">Выбор оси для трансляции.</param>
		/// <param name="point">Узловая точка.</param>
		public void AddMoveToNodeTransf(TransformationCoordinate axis, SelroLia.Model.Model3D.Geometry.ModelPoint3D point)
		{
			CheckValidity();
			m_TransfContainer.AddMoveToNodeTransf(m_index, axis, point);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает прямое вращение одной из осей, так, чтобы она проходила через указанную вершину.
		/// </summary>
		/// <param name="axis">Ось, рыштанием которой управляем.</param>
		/// <param name="point">Вершина, через которую должна проходить ось.</param>
		public void AddDirectAxisToPointTransf(TransformationCoordinate axis, SelroLia.Model.Model3D.Geometry.ModelPoint3D point)
		{
			CheckValidity();
			m_TransfContainer.AddDirectAxisToPointTransf(m_index, axis, point);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает прямое вращение наклона,  сначала одна из осей вращается так, чтобы она совпадала с другой осью, а затем вращается так, чтобы совпадала с осью, проходящей через указанную вершину.
		/// </summary>
		/// <param name="stationaryAxis">Выбор неподвижной оси.</param>
		/// <param name="rotatingAxis">Вращаемая ось.</param>
		/// <param name="point">Вершина, через которую должна пройти вращаемая ось.</param>
		public void AddDirectAxisByAxisToPointTransf(TransformationCoordinate stationaryAxis, TransformationCoordinate rotatingAxis, SelroLia.Model.Model3D.Geometry.ModelPoint3D point)
		{
			CheckValidity();
			m_TransfContainer.AddDirectAxisByAxisToPointTransf(m_index, stationaryAxis, rotatingAxis, point);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает прямое вращение наклона через указанное направление.
		/// </summary>
		/// <param name="stationaryAxis">Выбор неподвижной оси.</param>
		/// <param name="rotatingAxis">Вращаемая ось.</param>
		/// <param name="direction">Направление.</param>
		public void AddDirectAxisByAxisToDirectionTransf(TransformationCoordinate stationaryAxis, TransformationCoordinate rotatingAxis, SelroLia.Model.Model3D.Geometry.ModelDirection direction)
		{
			CheckValidity();
			m_TransfContainer.AddDirectAxisByAxisToDirectionTransf(m_index, stationaryAxis, rotatingAxis, direction);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает рысканье одной из осей в указанную сторону(задает ориентацию оси вдоль указанного направления).
		/// </summary>
		/// <param name="axis">Выбор оси, рыштаньем которой управляем(Y или Z).</param>
		/// <param name="direction">Направление, в которое должна смотреть ось.</param>
		public void AddSetAxisDirectionTransf(TransformationCoordinate axis, SelroLia.Model.Model3D.Geometry.ModelDirection direction)
		{
			CheckValidity();
			m_TransfContainer.AddSetAxisDirectionTransf(m_index, axis, direction);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Устанавливает ориентацию трех осей вспомогательной системы координат так, чтобы её ось X была параллельна указанной оси.
		/// </summary>
		/// <param name="axisType">Ось трансформации.</param>
		/// <param name="axis">Линия, которой должна быть параллельна ось.</param>
		public void AddSetAxisTransf(TransformationCoordinate axisType, SelroLia.Model.Model3D.Geometry.ModelAxis axis)
		{
			CheckValidity();
			m_TransfContainer.AddSetAxisTransf(m_index, axisType, axis);
			GC.KeepAlive(this);
		}
	}
}
