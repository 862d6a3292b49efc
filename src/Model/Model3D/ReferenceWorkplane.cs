using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Ссылочное рабочая плоскость. Эта ссылочная рабочая плоскость не создает информацию о построении. последняя ссылается на информацию для прототипа.
    /// Определяет расположение и ориентацию рабочей плоскости.
    /// </summary>
    public class ReferenceWorkplane : Workplane
    {
        /// <summary> Имя оригинального (прототипного) объекта. Не путать с названием экземпляра - Workplane </summary>
        public string OriginalName => Module1.GetReferenceOriginalName(Owner, this);

        /// <summary>
        /// Built only internally from a native handle. OriginalName is looked up through Owner on
        /// every access, never kept in a field.
        /// </summary>
        internal ReferenceWorkplane(nint Handle) : base(Handle)
        {
        }
    }
}
