using System;
using static SelroLia.Model.Model3D.Basis;
using static SelroLia.Model.Model3D.Functions;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Объемный элемент. Поверхностная оболочка.
	/// </summary>
	public class Offset : Operation
	{
		internal Offset(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer) { }

		/// <summary>
		/// Исходная геометрия.
		/// </summary>
		public unsafe Operation SourceOperation { get { return FromHandle((IntPtr)c_objOffsetGet->tagSrcBodyParamSt.pvTarget) as Operation; } }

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
            // The midpoint is looked up and deleted through the set handle. faceIndex is not
            // range-checked here.
            ShellOperDeleteMidpoint( c_objOffsetSet, ShellOperGetMidpoint( c_objOffsetSet, faceIndex ) );
        }

        /// <summary>
        /// Удаляет все ГГ.
        /// </summary>
        public unsafe void RemoveAllOffsetFaces()
        {
            ShellOperDeleteAllMidpoint( c_objOffsetSet, true );
        }
        /// <summary>
		/// Возвращает количество граней для удаления в данной операции.
		/// </summary>
		public unsafe int OffsetFaceCount { get { return ShellOperCountMidpoint( c_objOffsetGet); } }

		/// <summary>
		/// Флаг хранения копии исходной геометрии в БД.
		/// </summary>
		public unsafe bool StoreSourceBody
		{
			// Reads go through HandleForGet and changes through HandleForSet.
			get { return ShellOperGetStore( c_objOffsetGet ); }
			set { ShellOperSetStore( c_objOffsetSet, value ); }
		}

		/// <summary>
		/// Создавать снаружи или изнутри тела.
		/// </summary>
		public unsafe bool Outside
        {
			// The getter and setter must use the same attribute key, 8, or they will read and
			// write different values.
			get { return GetLogical(CMGetAttributes(c_objOffsetGet), 8); }
			set { SetLogical(CMGetAttributes(c_objOffsetSet), 8, value); }
		}

		/// <summary>
		/// Every change, including the lookup before a delete, uses the set handle. Keep new
		/// members on the matching handle.
		/// </summary>
		private unsafe ShellOper* c_objOffsetGet { get { return (ShellOper*)(IntPtr)HandleForGet; } }
		private unsafe ShellOper* c_objOffsetSet { get { return (ShellOper*)(IntPtr)HandleForSet; } }
	}
}
