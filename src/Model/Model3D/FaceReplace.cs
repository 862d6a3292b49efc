using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Замена грани.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.FaceReplacement"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	public class FaceReplace : Operation
	{
		internal FaceReplace(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Тип параметрической операции. Всегда равно ObjectType.FaceReplacement.
		/// <seealso cref="ObjectType"/>
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.FaceReplacement; } }

		/// <summary>
		/// The wrapper is held reachable only up to the cast. Keep this object alive for as long as
		/// the returned pointer is used.
		/// </summary>
		private unsafe FaceReplaceOper* FaceReplaceOperGet { get { FaceReplaceOper* _ = (FaceReplaceOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		/// <summary>
		/// Use this pointer for changes. The Get variant is for reading.
		/// </summary>
		private unsafe FaceReplaceOper* FaceReplaceOperSet { get { FaceReplaceOper* _ = (FaceReplaceOper*)HandleForSet; GC.KeepAlive(this); return _; } }
	}
}
