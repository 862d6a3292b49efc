using System;
using static SelroLia.Model.Model3D.Basis;
using static SelroLia.Model.Model3D.Functions;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Объемный элемент. Поверхностная оболочка.
	/// </summary>
	public class OffsetSurf : Operation
	{
		internal OffsetSurf(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer) { }

		/// <summary>
		/// Исходная геометрия.
		/// </summary>
		public unsafe Operation SourceOperation { get { return FromHandle((IntPtr)c_objOffsetSurfGet->tagSrcBodyParamSt.pvTarget) as Operation; } }

		/// <summary>
		/// Возвращает групповой тип объекта.
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.VOLUME; } }

        /// <summary>
        /// Удаляет ГГ.
        /// </summary>
        /// <param name="faceIndex">Индекс ГГ.</param>
        public unsafe void RemoveOffsetFace( int faceIndex )
        {
            // Same as in Offset: lookup and delete both use the set handle, and faceIndex is
            // passed unchecked.
            ShellOperDeleteMidpoint( c_objOffsetSurfSet, ShellOperGetMidpoint( c_objOffsetSurfSet, faceIndex ) );
        }

        /// <summary>
        /// Удаляет все ГГ.
        /// </summary>
        public unsafe void RemoveAllOffsetFaces()
        {
            ShellOperDeleteAllMidpoint( c_objOffsetSurfSet, true );
        }
        /// <summary>
		/// Возвращает количество граней для удаления в данной операции.
		/// </summary>
		public unsafe int OffsetFaceCount { get { return ShellOperCountMidpoint( c_objOffsetSurfGet); } }

		/// <summary>
		/// Флаг хранения копии исходной геометрии в БД.
		/// </summary>
		public unsafe bool StoreSourceBody
		{
			// Reading uses the get handle and writing uses the set handle, as in Offset.
			get { return ShellOperGetStore( c_objOffsetSurfGet ); }
			set { ShellOperSetStore( c_objOffsetSurfSet, value ); }
		}

		/// <summary>
		/// Создавать снаружи или изнутри тела.
		/// </summary>
		public unsafe bool Outside
        {
			// The getter and setter share attribute key 8. Changing one side alone splits the flag
			// into two values.
			get { return GetLogical(CMGetAttributes(c_objOffsetSurfGet), 8); }
			set { SetLogical(CMGetAttributes(c_objOffsetSurfSet), 8, value); }
		}

		/// <summary>
		/// Keep reads on this handle and every change on the set handle below.
		/// </summary>
		private unsafe ShellOper* c_objOffsetSurfGet { get { return (ShellOper*)(IntPtr)HandleForGet; } }
		private unsafe ShellOper* c_objOffsetSurfSet { get { return (ShellOper*)(IntPtr)HandleForSet; } }
	}
}
