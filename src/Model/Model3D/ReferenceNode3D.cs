using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Ссылочное 3D-тело.Это ссылочное 3D-тело не создает информацию о построении. последний ссылается на информацию для прототипа.
    /// </summary>
    public class ReferenceNode3D : Node3D
    {
        /// <summary>
        ///  Имя оригинального (прототипного) объекта. Не путать с названием экземпляра - Node3D 
        /// </summary>
        public string OriginalName => Module1.GetReferenceOriginalName(Owner, this);

        /// <summary>
        /// Built only from an existing handle. OriginalName calls Module1 with Owner on every read
        /// and caches nothing.
        /// </summary>
        internal ReferenceNode3D(nint Handle) : base(Handle)
        {
        }
    }
}
