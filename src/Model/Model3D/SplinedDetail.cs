/*
 * Exposes the offset and angle of a native splined detail object as Parameter values, delegating
 * to static helpers in SplinedDetailProperties with the matching property code. Reads use the
 * pointer from HandleForGet and writes the one from HandleForSet, and each write also passes a
 * unit object taken from the object's document.
 */
using System;

using SelroLia;
using SelroLia.DOOPS;
using SelroLia.Model;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Provides capabilities to work with splined detail operation
    /// </summary>
    public class SplinedDetail : Operation
    {
        /// <param name="handle">Handle</param>
        /// <param name="autoDelete">true - automatically to free when the current object will be deleted</param>
        internal SplinedDetail(IntPtr handle, bool autoDelete)
            : base(handle, autoDelete)
        {
        }

        unsafe public Parameter Offset
        {
            get { Parameter result = SplinedDetailProperties.DocBuFCT_GetParameterProperty(SplinedDetailGet, global::SplinedDetail.Property.RealParameterType.PROP_OFFSET); GC.KeepAlive(this); return result; }
            // The document is found by casting the read pointer to CTFObject* and calling
            // Module1.ObjGetDocument. Its GetUnit result then goes to the helper together with the
            // write pointer and the new value.
            set { tftypes.Unit* pUnit = Module1.ObjGetDocument((CTFObject*)SplinedDetailGet)->GetUnit(); { SplinedDetailProperties.DocBuFCT_SetParameterProperty(SplinedDetailSet, global::SplinedDetail.Property.RealParameterType.PROP_OFFSET, value, pUnit, true); } GC.KeepAlive(this); }
        }

        unsafe public Parameter Angle
        {
            get { Parameter result = SplinedDetailProperties.DocBuFCT_GetParameterProperty(SplinedDetailGet, global::SplinedDetail.Property.RealParameterType.PROP_ANGLE); GC.KeepAlive(this); return result; }
            // Same as Offset, except that the unit comes from the document's getAngle rather than
            // GetUnit.
            set { tftypes.Unit* pUnit = Module1.ObjGetDocument((CTFObject*)SplinedDetailGet)->getAngle(); { SplinedDetailProperties.DocBuFCT_SetParameterProperty(SplinedDetailSet, global::SplinedDetail.Property.RealParameterType.PROP_ANGLE, value, pUnit, true); } GC.KeepAlive(this); }
        }

        unsafe private global::SplinedDetail* SplinedDetailGet
        {
            get { global::SplinedDetail* result = (global::SplinedDetail*)HandleForGet.ToPointer(); GC.KeepAlive(this); return result; }
        }

        unsafe private global::SplinedDetail* SplinedDetailSet
        {
            get { global::SplinedDetail* result = (global::SplinedDetail*)HandleForSet.ToPointer(); GC.KeepAlive(this); return result; }
        }
    }
}
