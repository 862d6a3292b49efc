/*
 * Wraps a native part handle as a 3D model object, reaching the native part and its document
 * through Module1 and exposing the part's objects as a list.
 */
using System;
using System.Collections.Generic;
using SelroLia.Cam;
using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D.Cam
{
    /// <summary>
    /// Представляет собой деталь операции обработки.
    /// </summary>
    public partial class Part : Object3D
    {
        internal Part(nint Handle) : base(Handle, false)
        {
        }
        internal unsafe global::SelroLia.Cam.Part* GetNative(bool forSet) => global::Module1.GetPartNative(this, forSet);
        internal unsafe global::CGarbezo32Doc* GetNativeDocument()
        {
            var _ = global::Module1.lhq((global::CTFObject*)GetNative(false)); GC.KeepAlive(this); return _;
        }

        /// <summary>
        /// Filled on the first read of Objects and reused afterwards, so every read returns the
        /// same PartObjects instance.
        /// </summary>
        private IList<GenericObjectInfo>? _objects;

        /// <summary>
        /// Возвращает объекты детали.
        /// </summary>
        public IList<GenericObjectInfo> Objects { get { return _objects ?? (_objects = new PartObjects(this)); } }
    }
}
