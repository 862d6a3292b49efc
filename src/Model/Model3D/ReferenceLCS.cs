using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Ссылочное локальная система координат. Эта ЛСК не создает информацию о построении. Последняя ссылается на информацию для прототипа.
    /// Описывает местоположение и ориентацию ЛСК, используемой в местной системе координат ссылочной компоновки.
    /// </summary>
    public class ReferenceLCS : LCS
    {
        /// <summary>
        /// Имя оригинального (прототипного) объекта. Не путать с названием экземпляра - ReferenceNode3D
        /// </summary>
        public string OriginalName => Module1.GetReferenceOriginalName(Owner, this);

        /// <summary>
        /// Built only from an existing native handle, and passes false to the LCS constructor.
        /// OriginalName calls Module1 on every read; the name is not cached.
        /// </summary>
        internal ReferenceLCS(nint Handle) : base(Handle, false)
        {
        }
    }
}
