using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Перемещение граней.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.FacesTransformation"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	public partial class FaceTransform : Operation
	{
		/// <summary>
		/// Wraps an existing native operation handle; fAddToContainer is passed to Operation
		/// unchanged.
		/// </summary>
		internal FaceTransform(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Коллекция поверхностей, перемещаемых в текущей операции перемещения граней.
		/// <seealso cref="FaceTransform.TransformFacesArray"/>
		/// <seealso cref="ModelFace"/>
		/// </summary>
		public TransformFacesArray Faces { get { return new TransformFacesArray(this); } }

		/// <summary>
		/// Тип параметрической операции. Всегда равно ObjectType.FacesTransformation.
		/// <seealso cref="ObjectType"/>
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.FacesTransformation; } }

		/// <summary>
		/// Контейнер для преобразований, используемый для позиционирования объекта.
		/// <seealso cref="TransformationContainer"/>
		/// </summary>
		[Obsolete]
		public TransformationContainer Transformation { get { return new TransformationContainer(this, true); } }
		/// <summary>
		/// Контейнер преобразований, применяемых к граням.
		/// <seealso cref="FaceTransform.FacesTransformationsContainer" />
		/// </summary>
		public FacesTransformationsContainer FacesTransformation { get { return new FacesTransformationsContainer(this); } }

		/// <summary>
		/// Casts the read handle to the native operation type; GC.KeepAlive keeps this wrapper
		/// reachable until the pointer has been taken.
		/// </summary>
		internal unsafe FaceTransformOper* FaceTransformOperGet { get { FaceTransformOper* _ = (FaceTransformOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		/// <summary>
		/// Same as FaceTransformOperGet, but goes through HandleForSet, so use it only for calls
		/// that change the operation.
		/// </summary>
		internal unsafe FaceTransformOper* FaceTransformOperSet { get { FaceTransformOper* _ = (FaceTransformOper*)HandleForSet; GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Перемещаемые поверхности.
		/// <seealso cref="ModelFace"/>
		/// </summary>
		public partial class TransformFacesArray : IEnumerator, IEnumerable
		{
			/// <summary>
			/// The cursor starts at -1 so that the first MoveNext moves it to element 0.
			/// </summary>
			internal TransformFacesArray(FaceTransform oper) { m_pOperation = oper; m_nElement = -1; }
			/// <summary>
			/// Returns this same object after a reset, so two loops over one TransformFacesArray
			/// share a cursor; the Faces property builds a new array on each access.
			/// </summary>
			public virtual IEnumerator GetEnumerator() { Reset(); return this; }

			/// <summary>
			/// Возвращает перемещаемую в текущей операции поверхность.
			/// <see cref="ModelFace"/>
			/// </summary>
			public virtual object Current { get { return this[m_nElement]; } }

			/// <summary>
			/// Переход к следующей поверхности из коллекции в цикле foreach. Проверка на выход за пределы массива перемещаемых поверхностей.
			/// <example>
			/// <code>
			/// foreach (ModelFace face in ((FaceTransform)operation).Faces)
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
			internal unsafe FaceTransformOper* OperationGet { get { FaceTransformOper* _ = (FaceTransformOper*)m_pOperation.HandleForGet; GC.KeepAlive(this); return _; } }
			/// <summary>
			/// Write counterpart of OperationGet; it goes through the owning operation's
			/// HandleForSet.
			/// </summary>
			internal unsafe FaceTransformOper* OperationSet { get { FaceTransformOper* _ = (FaceTransformOper*)m_pOperation.HandleForSet; GC.KeepAlive(this); return _; } }

			/// <summary>
			/// The owning operation, through which every count and face is read.
			/// </summary>
			private FaceTransform m_pOperation;
			/// <summary>
			/// Current position for enumeration; -1 means before the first face.
			/// </summary>
			private int m_nElement;

			/// <summary>
			/// Asked of the native operation on every call and never cached, so it reflects faces
			/// added or removed since the last read.
			/// </summary>
			public unsafe int Count { get { int _ = OperationGet->get_faces_count(); GC.KeepAlive(this); return _; } }

			/// <summary>
			/// Returns null rather than throwing when the index is out of range or the handle does
			/// not resolve to a TopolReference.
			/// </summary>
			public unsafe SelroLia.Model.Model3D.Geometry.ModelFace this[int index]
			{
				get
				{
					SelroLia.Model.Model3D.Geometry.ModelFace _ = null;
					if ((index >= 0) && (index < this.Count))
					{
						// Each call wraps a new ModelFace around the reference, so two reads of
						// one index give different ModelFace objects.
						TopolReference reference = ModelObject.FromHandle((IntPtr)OperationGet->get_face(index)) as TopolReference;
						if (reference != null)
							_ = new SelroLia.Model.Model3D.Geometry.ModelFace(reference);
					}
					// Keeps the wrapper alive until the native calls above have finished.
					GC.KeepAlive(this);
					return _;
				}
			}
		}

		/// <summary>
		/// Контейнер преобразований применяемых к объекту. Предназначен для позиционирования объекта в родительской системе координат и привязки преобразований к функциям.
		/// </summary>
		public partial class FacesTransformationsContainer
		{
			internal FacesTransformationsContainer(FaceTransform operation)
			{
				m_pFaceTransform = operation;
			}

			private FaceTransform m_pFaceTransform;
		}
	}
}
