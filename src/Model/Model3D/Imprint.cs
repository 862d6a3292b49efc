using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Перенос линий разъема.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.Imprint"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	public partial class Imprint : Operation
	{
		internal Imprint(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Тип параметрической операции. Всегда равно ObjectType.Imprint.
		/// <seealso cref="ObjectType"/>
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.Imprint; } }

		/// <summary>
		/// Коллекция граней, через которые обычно проходит линия разъема, в операции переноса.
		/// <seealso cref="Imprint.ImprintTargetFacesArray"/>
		/// <seealso cref="ModelFace"/>
		/// </summary>
		public ImprintTargetFacesArray TargetFaces { get { return new ImprintTargetFacesArray(this); } }

		/// <summary>
		/// Коллекция граней, совпадающих с линией разъема, которая переносится, в операции переноса.
		/// <seealso cref="FacesArray"/>
		/// <seealso cref="ModelFace"/>
		/// </summary>
		public FacesArray ToolFaces { get { FacesArray _ = new FacesArray(this, new IntPtr((int)_RPARAM.PARAM_TFACE_OBJECT)); GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Указывает направление линии разъема.
		/// <seealso cref="ModelDirection" />
		/// </summary>
		public ModelDirection Direction { get { IntPtr parameterType = new IntPtr((int)_RPARAM.PARAM_IMPRINT_DIRECTION); SelroLia.Model.Model3D.Geometry.Geometry _ = GetParentGeometry(parameterType); GC.KeepAlive(this); return _ as ModelDirection; } set { IntPtr parameterType = new IntPtr((int)_RPARAM.PARAM_IMPRINT_DIRECTION); SetParentGeometry(parameterType, value, IntPtr.Zero); GC.KeepAlive(this); } }

		private unsafe ImprintOper* ImprintOperGet { get { ImprintOper* _ = (ImprintOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		private unsafe ImprintOper* ImprintOperSet { get { ImprintOper* _ = (ImprintOper*)HandleForSet; GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Грани, через которые обычно проходит линия разъема.
		/// <seealso cref="ModelFace"/>
		/// </summary>
		public partial class ImprintTargetFacesArray : IEnumerator, IEnumerable
		{
			/// <summary>
			/// Starts at -1 so that the first MoveNext lands on index 0.
			/// </summary>
			internal ImprintTargetFacesArray(Imprint @object) { m_pOperation = @object; m_nElement = -1; }
			/// <summary>
			/// The collection is its own enumerator: GetEnumerator resets and returns this, so
			/// nested loops over one instance share a cursor. Each TargetFaces read creates a fresh
			/// instance.
			/// </summary>
			public virtual IEnumerator GetEnumerator() { Reset(); return this; }

			/// <summary>
			/// Возвращает грань, через которую обычно проходит линия разъема, в операции переноса.
			/// <seealso cref="ModelFace"/>
			/// </summary>
			public virtual object Current { get { return this[m_nElement]; } }

			/// <summary>
			/// Переход к следующей грани из коллекции в цикле foreach. Проверка на выход за пределы массива граней, через которые обычно проходит линия разъема, в операции переноса.
			/// <example>
			/// <code>
			/// foreach (ModelFace face in ((Imprint)operation).TargetFaces)
			/// {
			///     if (!face.Reference.IsValidValue)
			///         result.AddError("Operation '{0}' does not contain valid faces.", operation.Name);
			/// }
			/// </code>
			/// </example>
			/// </summary>
			/// <returns>true - для перехода к следующей грани, false - в случае, если обработаны все грани.</returns>
			[return: MarshalAs(UnmanagedType.U1)]
			public virtual bool MoveNext() { bool _; ++m_nElement; if ((m_nElement >= 0) && (m_nElement < this.Count)) _ = true; else _ = false; return _; }

			/// <summary>
			/// Обнуляет счетчик проходов.
			/// </summary>
			public virtual void Reset() { m_nElement = -1; }

			// Внутренние функции
			internal unsafe ImprintOper* OperationGet { get { ImprintOper* _ = (ImprintOper*)m_pOperation.HandleForGet; GC.KeepAlive(this); return _; } }
			internal unsafe ImprintOper* OperationSet { get { ImprintOper* _ = (ImprintOper*)m_pOperation.HandleForSet; GC.KeepAlive(this); return _; } }

			/// <summary>
			/// Keeps the owning Imprint, so its handle is read fresh on every access.
			/// </summary>
			private Imprint m_pOperation;
			private int m_nElement;

			/// <summary>
			/// Read from native code on every call, so MoveNext and the indexer see any change made
			/// during enumeration.
			/// </summary>
			public unsafe int Count { get { int _ = OperationGet->get_target_faces_count(); GC.KeepAlive(this); return _; } }

			public unsafe SelroLia.Model.Model3D.Geometry.ModelFace this[int index]
			{
				get
				{
					SelroLia.Model.Model3D.Geometry.ModelFace _ = null;
					// An out-of-range index returns null instead of throwing. For example, with
					// Count 3, index 3 or -1 gives null, and so does Current before the first
					// MoveNext.
					if ((index >= 0) && (index < this.Count))
					{
						TopolReference reference = ModelObject.FromHandle((IntPtr)OperationGet->get_target_face(index)) as TopolReference;
						// Also null when the native handle does not resolve to a TopolReference.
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
