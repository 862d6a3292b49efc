/*
 * A model object whose group type is Material. Each read of Parameters builds a new
 * MaterialParameters bound to this object, which reaches the material through its handle on every
 * property access instead of holding copied values.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public class Material : ModelObject
    {
        internal Material(IntPtr Handle, bool fAddToContainer) : base(Handle, fAddToContainer) { }

        #region Параметры
        public MaterialParameters Parameters
        {
            get
            {
                return new MaterialParameters(this);
            }
        }
        #endregion

        #region Общие методы
        /// <summary>
        /// Возвращает тип объекта, к которой он относится
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.Material;
            }
        }
        #endregion
    }
}
