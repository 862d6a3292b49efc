using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Представляет собой ссылочное сварное 3D тело. Это ссылочное 3D-тело не создает информацию о построении. Ссылается на информацию для прототипа.
    /// </summary>
    public class ReferenceWeld3D : Weld3D
    {
        /// <summary> Имя оригинального (прототипного) объекта. Не путать с названием экземпляра - Weld3D </summary>
        public string OriginalName => Module1.GetReferenceOriginalName(Owner, this);

        /// <summary>
        /// Built only internally from a native handle. OriginalName is looked up through Owner on
        /// each access, not stored.
        /// </summary>
        internal ReferenceWeld3D(nint Handle) : base(Handle)
        {

        }
    }
}
