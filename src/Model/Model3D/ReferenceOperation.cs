using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Ссылочная операция.
    /// </summary>
    public class ReferenceOperation : Operation
    {
        /// <summary> Имя оригинального (прототипного) объекта. Не путать с названием экземпляра - Operation </summary>
        public string OriginalName => Module1.GetReferenceOriginalName(Owner, this);

        /// <summary>
        /// Passes false as fAddToContainer. OriginalName is fetched anew on each read.
        /// </summary>
        internal ReferenceOperation(nint Handle) : base(Handle, false)
        {
        }

    }
}
