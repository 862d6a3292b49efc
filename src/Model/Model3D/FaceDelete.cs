using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Удаление граней.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.FacesDelete"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	public partial class FaceDelete : Operation
	{
		internal FaceDelete(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Коллекция поверхностей, удаленных в текущей операции удаления граней.
		/// <seealso cref="FaceDelete.DeleteFacesArray"/>
		/// <seealso cref="ModelObject"/>
		/// </summary>
		public DeleteFacesArray Faces { get { return new DeleteFacesArray(this); } }

		/// <summary>
		/// Тип параметрической операции. Всегда равно ObjectType.FacesDelete.
		/// <seealso cref="ObjectType"/>
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.FacesDelete; } }

		/// <summary>
		/// Выполнение заплатки под каждый удаляемый объект используя доп. построения.
		/// Доступна только для твердых тел. В случае поверхностных тел не влияет на результат.
		/// </summary>
		public unsafe bool IndependentHealing { get { bool _ = FaceDeleteOperGet->get_independent_healing() != 0; GC.KeepAlive(this); return _; } set { FaceDeleteOperSet->set_independent_healing((byte)(value ? 1 : 0)); GC.KeepAlive(this); } }

		/// <summary>
		/// Reads go through HandleForGet and writes through HandleForSet. KeepAlive keeps the
		/// operation reachable until the raw pointer has been taken.
		/// </summary>
		private unsafe FaceDeleteOper* FaceDeleteOperGet { get { FaceDeleteOper* _ = (FaceDeleteOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		private unsafe FaceDeleteOper* FaceDeleteOperSet { get { FaceDeleteOper* _ = (FaceDeleteOper*)HandleForSet; GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Удаляемые поверхности.
		/// <seealso cref="ModelObject"/>
		/// </summary>
		public partial class DeleteFacesArray : IEnumerator, IEnumerable
		{
			/// <summary>
			/// The cursor starts before the first element, so the first MoveNext lands on index 0.
			/// </summary>
			internal DeleteFacesArray(FaceDelete @object) { m_pOperation = @object; m_nElement = -1; }
			/// <summary>
			/// The collection is its own enumerator. GetEnumerator rewinds and returns this same
			/// object, so two loops over one instance share a single cursor. Faces builds a new
			/// instance on every read, so separate reads do not interfere.
			/// </summary>
			public virtual IEnumerator GetEnumerator() { Reset(); return this; }

			/// <summary>
			/// Возвращает удаляемый в текущей операции объект.
			/// <seealso cref="ModelObject"/>
			/// </summary>
			public virtual object Current { get { return this[m_nElement]; } }

			/// <summary>
			/// Переход к следующему объекту из коллекции в цикле foreach. Проверка на выход за пределы массива удаляемых поверхностей.
			/// <example>
			/// <code>
			/// foreach (ModelFace face in ((FaceDelete)operation).Faces)
			/// {
			///     if (!face.Reference.IsValidValue)
			///         result.AddError("Operation '{0}' does not contain valid faces.", operation.Name);
			/// }
			/// </code>
			/// </example>
			/// </summary>
			/// <returns>true - для перехода к следующему объекту, false - в случае, если обработаны все объекты.</returns>
			[return: MarshalAs(UnmanagedType.U1)]
			public virtual bool MoveNext() { bool _; ++m_nElement; if ((m_nElement >= 0) && (m_nElement < this.Count)) _ = true; else _ = false; return _; }

			/// <summary>
			/// Обнуляет счетчик проходов.
			/// </summary>
			public virtual void Reset() { m_nElement = -1; }

			// Внутренние функции
			internal unsafe FaceDeleteOper* OperationGet { get { FaceDeleteOper* _ = (FaceDeleteOper*)m_pOperation.HandleForGet; GC.KeepAlive(this); return _; } }
			internal unsafe FaceDeleteOper* OperationSet { get { FaceDeleteOper* _ = (FaceDeleteOper*)m_pOperation.HandleForSet; GC.KeepAlive(this); return _; } }

			private FaceDelete m_pOperation;
			private int m_nElement;

			/// <summary>
			/// Count is read from the native operation on every call and never cached, so MoveNext
			/// and the indexer always check against the current face count.
			/// </summary>
			public unsafe int Count { get { int _ = OperationGet->get_faces_count(); GC.KeepAlive(this); return _; } }

			public unsafe SelroLia.Model.Model3D.Geometry.ModelFace this[int index]
			{
				get
				{
					SelroLia.Model.Model3D.Geometry.ModelFace _ = null;
					// An out-of-range index returns null instead of throwing. This includes -1
					// when Current is read before MoveNext.
					if ((index >= 0) && (index < this.Count))
					{
						TopolReference reference = ModelObject.FromHandle((IntPtr)OperationGet->get_face(index)) as TopolReference;
						// A handle that does not resolve to a TopolReference also yields null, so
						// a foreach over Faces can produce null items.
						if (reference != null)
							_ = new SelroLia.Model.Model3D.Geometry.ModelFace(reference);
					}
					GC.KeepAlive(this);
					return _;
				}
			}
		}
	}
}
