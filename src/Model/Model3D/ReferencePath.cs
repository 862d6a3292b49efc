using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Представляет собой ссылочный путь 3D. Этот ссылочный путь 3D не создает информацию о построении. Последний ссылается на информацию для прототипа.
    /// </summary>
    public class ReferencePath : Path3D
    {
        /// <summary> Имя оригинального (прототипного) объекта. Не путать с названием экземпляра - Path </summary>
        public string OriginalName => Module1.GetReferenceOriginalName(Owner, this);

        /// <summary>
        /// Built only internally from a native handle. OriginalName is resolved through Owner on
        /// each access, not stored.
        /// </summary>
        internal ReferencePath(nint Handle) : base(Handle)
        {

        }
    }
}
