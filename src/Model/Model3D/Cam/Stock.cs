using System;
using System.Collections.Generic;
using SelroLia.Cam;
using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D.Cam
{
    /// <summary>
    /// Представляет собой базовую заготовку операции обработки.
    /// </summary>
    public partial class Stock : Object3D
    {
        /// <summary>
        /// Wraps a model object handle; the subclasses only select the stock kind.
        /// </summary>
        internal Stock(nint Handle) : base(Handle, false)
        {
        }
        /// <summary>
        /// forSet is passed through so that callers state whether they will modify the stock.
        /// </summary>
        internal unsafe global::SelroLia.Cam.Stock* GetNative(bool forSet) => global::Module1.GetStockNative(this, forSet);
        internal unsafe global::CGarbezo32Doc* GetNativeDocument()
        {
            // Keeps this stock reachable until the native document lookup has returned.
            var _ = global::Module1.lhq((global::CTFObject*)GetNative(false)); GC.KeepAlive(this); return _;
        }

        /// <summary>
        /// Created on the first read of Objects and reused afterwards; the collection reads the
        /// native container through this stock on every call.
        /// </summary>
        private IList<GenericObjectInfo>? _objects;

        /// <summary>
        /// Получает список опорных объектов заготовки.
        /// </summary>
        public IList<GenericObjectInfo> Objects { get { return _objects ?? (_objects = new StockObjects(this)); } }
    }

    /// <summary>
    /// Представляет собой базовую заготовку операции обработки, построенную из 3D-тела.
    /// </summary>
    public class BodyStock : Stock
    {
        /// <summary>
        /// StockObjects lets a BodyStock hold at most one object.
        /// </summary>
        internal BodyStock(nint Handle) : base(Handle)
        {
        }
    }

    /// <summary>
    /// Представляет собой ограничивающую оболочку заготовки операции обработки.
    /// </summary>
    public class BoundingBodyStock : Stock
    {
        internal BoundingBodyStock(nint Handle) : base(Handle)
        {
        }
    }

    /// <summary>
    /// Представляет заготовку операции обработки в виде ограничивающей коробки.
    /// </summary>
    public class BoundingBlockStock : BoundingBodyStock
    {

        internal BoundingBlockStock(nint Handle) : base(Handle)
        {
        }
    }

    /// <summary>
    /// Представляет собой заготовку в виде ограничивающего цилиндра.
    /// </summary>
    public class BoundingCylinderStock : BoundingBodyStock
    {

        internal BoundingCylinderStock(nint Handle) : base(Handle)
        {
        }
    }

    /// <summary>
    /// Представляет собой заготовку операции обработки срехмерного тела, образованного путем выдавливания профиля.
    /// </summary>
    public class ProfileExtrusionStock : Stock
    {
        internal ProfileExtrusionStock(nint Handle) : base(Handle)
        {
        }
    }
}
