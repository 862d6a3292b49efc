/*
 * Wraps a workplane defined by two planes and a ratio, reading and writing them through keyed
 * helpers of the base class. Both planes share key 7158 and differ only by index, 0 for the first
 * and 1 for the second, while the ratio sits under 7159. No setter clears any other key, and each
 * accessor ends with GC.KeepAlive(this) so the wrapper stays reachable until the calls return.
 */
using SelroLia.Model.Model3D.Geometry;
using System;
using System.Linq;

namespace SelroLia.Model.Model3D
{
    /// <summary>The workplane is equidistant from two given planes</summary>
    public class SymmetryPlaneWorkplane : Model3DWorkplane
    {
        internal SymmetryPlaneWorkplane(IntPtr Handle, Boolean fAddToContainer) : base(Handle, fAddToContainer) { }

        internal SymmetryPlaneWorkplane(IntPtr Handle) : base(Handle) { }

        /// <summary>Get or set the first plane</summary>
        public ModelPlane FirstPlane
        {
            get
            {
                // Reads index 0 under the shared key; the cast throws InvalidCastException if the
                // stored geometry is not a ModelPlane.
                IntPtr iWho = (IntPtr)7158;
                Geometry.Geometry oRes = GetParentGeometryAtIndex(iWho,(Int32)(IntPtr)0);
                GC.KeepAlive(this);
                return (ModelPlane)oRes;
            }
            set
            {
                IntPtr iWho = (IntPtr)7158;
                IntPtr iWhose = (IntPtr)1;
                SetParentGeometryAtIndexWithFlags(iWho, value, 0, iWhose);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Set the second interacting plane</summary>
        public ModelPlane SecondPlane
        {
            get
            {
                IntPtr iWho = (IntPtr)7158;
                Geometry.Geometry oRes = GetParentGeometryAtIndex(iWho, (Int32)(IntPtr)1);
                GC.KeepAlive(this);
                return (ModelPlane)oRes;
            }
            set
            {
                // Writes index 1 of FirstPlane's key with flag 1 and no null check, so the two
                // planes are set independently.
                IntPtr iWho = (IntPtr)7158;
                IntPtr iWhose = (IntPtr)1;
                SetParentGeometryAtIndexWithFlags(iWho, value, 1, iWhose);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Get or set the ratio of the distance from the resulting plane to the source planes</summary>
        public Parameter Ratio
        {
            get
            {
                IntPtr iWho = (IntPtr)7159;
                Parameter oRes = GetParameter(iWho, 0d);
                GC.KeepAlive(this);
                return (Parameter)oRes;
            }
            set
            {
                IntPtr iWho = (IntPtr)7159;
                SetParameter(iWho, value);
                GC.KeepAlive(this);
            }
        }
    }
}
