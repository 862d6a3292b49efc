using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Изменение граней тела.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.FaceModify"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	public class FaceChange : Operation
	{
		internal FaceChange(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Тип параметрической операции. Всегда равно ObjectType.FaceModify.
		/// <seealso cref="ObjectType"/>
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.FaceModify; } }

		/// <summary>
		/// GC.KeepAlive keeps this wrapper reachable only until the pointer is taken. Callers must
		/// keep it alive while dereferencing.
		/// </summary>
		private unsafe FaceChangeOper* FaceChangeOperGet { get { FaceChangeOper* _ = (FaceChangeOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		/// <summary>
		/// Writes use HandleForSet, while reads use HandleForGet.
		/// </summary>
		private unsafe FaceChangeOper* FaceChangeOperSet { get { FaceChangeOper* _ = (FaceChangeOper*)HandleForSet; GC.KeepAlive(this); return _; } }
	}
}
