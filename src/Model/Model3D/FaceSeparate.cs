using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Разделение граней.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.FacesSeparate"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	public partial class FaceSeparate : Operation
	{
		internal FaceSeparate(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Коллекция поверхностей, разделяемых в текущей операции разделения граней.
		/// <seealso cref="FaceSeparate.SeparateFacesArray"/>
		/// <seealso cref="ModelFace"/>
		/// </summary>
		public SeparateFacesArray Faces { get { return new SeparateFacesArray(this); } }

		/// <summary>
		/// Getters use HandleForGet and setters HandleForSet. KeepAlive holds the operation until
		/// the pointer has been read.
		/// </summary>
		private unsafe FaceSeparateOper* FaceSeparateOperGet { get { FaceSeparateOper* _ = (FaceSeparateOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		private unsafe FaceSeparateOper* FaceSeparateOperSet { get { FaceSeparateOper* _ = (FaceSeparateOper*)HandleForSet; GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Разделяемые поверхности.
		/// <seealso cref="ModelFace"/>
		/// </summary>
		public partial class SeparateFacesArray : IEnumerator, IEnumerable
		{
			/// <summary>
			/// Starting at -1 means the first MoveNext selects index 0. With zero faces it returns
			/// false at once.
			/// </summary>
			internal SeparateFacesArray(FaceSeparate oper) { m_pOperation = oper; m_nElement = -1; }
			/// <summary>
			/// GetEnumerator rewinds and hands back this same object, so nested loops over one
			/// instance share one cursor. Faces returns a fresh instance each time it is read.
			/// </summary>
			public virtual IEnumerator GetEnumerator() { Reset(); return this; }

			/// <summary>
			/// Возвращает разделяемую в текущей операции поверхность.
			/// <seealso cref="ModelFace"/>
			/// </summary>
			public virtual object Current { get { return this[m_nElement]; } }

			/// <summary>
			/// Переход к следующей поверхности из коллекции в цикле foreach. Проверка на выход за пределы массива разделяемых поверхностей.
			/// <example>
			/// <code>
			/// foreach (ModelFace face in ((FaceSeparate)operation).Faces)
			/// {
			///     if (!face.Reference.IsValidValue)
			///     {
			///         result.AddError("Operation '{0}' does not contain valid faces.", operation.Name);
			///     }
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
			internal unsafe FaceSeparateOper* OperationGet { get { FaceSeparateOper* _ = (FaceSeparateOper*)m_pOperation.HandleForGet; GC.KeepAlive(this); return _; } }
			internal unsafe FaceSeparateOper* OperationSet { get { FaceSeparateOper* _ = (FaceSeparateOper*)m_pOperation.HandleForSet; GC.KeepAlive(this); return _; } }

			private FaceSeparate m_pOperation;
			private int m_nElement;

			/// <summary>
			/// Count is queried from the native operation on each call. The bound therefore follows
			/// the operation's current face count.
			/// </summary>
			public unsafe int Count { get { int _ = OperationGet->get_faces_count(); GC.KeepAlive(this); return _; } }

			public unsafe SelroLia.Model.Model3D.Geometry.ModelFace this[int index]
			{
				get
				{
					SelroLia.Model.Model3D.Geometry.ModelFace _ = null;
					// Indexes outside 0 to Count-1, including the -1 seen before the first
					// MoveNext, yield null rather than an exception.
					if ((index >= 0) && (index < this.Count))
					{
						TopolReference reference = ModelObject.FromHandle((IntPtr)OperationGet->get_face(index)) as TopolReference;
						// A handle that is not a TopolReference also gives null, so enumerated
						// items may be null.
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
