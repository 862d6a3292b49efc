/*
 * Wraps a native sensor as a ModelObject whose GroupType is always Sensor. repGet and repSet view
 * HandleForGet and HandleForSet as CSensor pointers and keep the wrapper alive until each handle
 * has been read.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public class Sensor : ModelObject
    {
        internal Sensor(IntPtr handle) : base(handle, false)
        {
        }

        public override ObjectType GroupType
        {
            get { return ObjectType.Sensor; }
        }

        unsafe tfcae.CSensor* repGet
        {
            get
            {
                void* ptr = (void*)HandleForGet;
                GC.KeepAlive(this);
                return (tfcae.CSensor*)ptr;
            }
        }

        unsafe tfcae.CSensor* repSet
        {
            get
            {
                void* ptr = (void*)HandleForSet;
                GC.KeepAlive(this);
                return (tfcae.CSensor*)ptr;
            }
        }
    }
}
