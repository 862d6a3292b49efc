/*
 * Wraps a native external joint of the building model as an Object3D and exposes its native handle
 * as a typed joint pointer, in a read form (JointGet) and a write form (JointSet).
 */
using System;

using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Settings3D;

namespace SelroLia.Model.Model3D.Beam
{
    public class ExternalJoint : Object3D
    {
        internal ExternalJoint(IntPtr handle)
            : base(handle, false)
        {
        }

        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.BuildingOperationConnectionExternal;
            }
        }

        internal unsafe tf3d.metalware.ExternalJoint* JointGet
        {
            get
            {
                IntPtr Operation = HandleForGet;

                void* hJoint = Operation.ToPointer();
                // KeepAlive keeps this wrapper reachable until the handle has been read and cast;
                // JointSet repeats the same pattern through HandleForSet.
                GC.KeepAlive(this);
                return (tf3d.metalware.ExternalJoint*)hJoint;
            }
        }

        internal unsafe tf3d.metalware.ExternalJoint* JointSet
        {
            get
            {
                IntPtr Operation = HandleForSet;

                void* hJoint = Operation.ToPointer();
                GC.KeepAlive(this);
                return (tf3d.metalware.ExternalJoint*)hJoint;
            }
        }
    }
}
