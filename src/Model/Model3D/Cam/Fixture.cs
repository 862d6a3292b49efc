/*
 * Wraps a native fixture set handle as a 3D model object, reaching the native fixture and its
 * document through Module1 and exposing its objects as a list.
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
    /// Представляет собой набор зажимных приспособлений.
    /// </summary>
    public partial class Fixture : Object3D
    {
        internal Fixture(nint Handle) : base(Handle, false)
        {
        }
        internal unsafe global::SelroLia.Cam.Fixture* GetNative(bool forSet) => global::Module1.GetFixtureNative(this, forSet);
        internal unsafe global::CGarbezo32Doc* GetNativeDocument()
        {
            // KeepAlive stops this wrapper from being collected while the native pointer taken
            // from it is in use.
            var _ = global::Module1.lhq((global::CTFObject*)GetNative(false)); GC.KeepAlive(this); return _;
        }

        /// <summary>
        /// Created on the first read of Objects and then reused, so later reads return the same
        /// FixtureObjects instance.
        /// </summary>
        private IList<GenericObjectInfo>? _objects;

        /// <summary>
        /// Получает список объектов набора зажимных приспособлений.
        /// </summary>
        public IList<GenericObjectInfo> Objects { get { return _objects ?? (_objects = new FixtureObjects(this)); } }
    }
}
