using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Ссылочное сечение. Это ссылочное сечение не создает информацию о построении. последний ссылается на информацию для прототипа.
    /// </summary>
    public class ReferenceProfile : Profile
    {
        /// <summary> Имя оригинального (прототипного) объекта. Не путать с названием экземпляра - Profile </summary>
        public string OriginalName => Module1.GetReferenceOriginalName(Owner, this);

        /// <summary>
        /// Built only internally from a native handle. OriginalName is resolved through Owner on
        /// each access, not stored.
        /// </summary>
        internal ReferenceProfile(nint Handle) : base(Handle)
        {
        }
    }
}
