/*
 * Wraps a path whose type code marks it as a section of a solid. It exposes the geometry objects
 * it depends on through parent geometry slots. Each getter reads one slot and casts the result,
 * and each setter writes that slot with the same identifier and a fixed third argument of 1.
 */
using System;

namespace SelroLia.Model.Model3D
{
    using Model2D;
    using Geometry;
    
    ///<summary>3D-path in the form of a solid or surface contour section</summary>
    public class SectionPath : Path3D
    {
        [Obsolete("This class is obsolete and will be removed. Please use 'Path3DByIntersection' class.")]
        public SectionPath(Document Doc)
            : base(Doc)
        {
            unsafe
            {
                // Sets the solid-section type code on the new base object.
                ModelObject_SetInt(Path3DSet(), (int)Path2Dto3D.PathType.TYPE_INTERSECTION_SOLID);
            }
            GC.KeepAlive(this);
        }

        internal SectionPath(IntPtr Handle)
            : base(Handle)
        {
        }

        ///<summary>Related 3D solid</summary>
        public ModelBodies IntBody
        {
            get
            {
                Geometry.Geometry pGeometry = GetParentGeometry(new IntPtr(5330));
                GC.KeepAlive(this);
                // The direct cast throws if the stored geometry is not a ModelBodies; a null
                // result stays null.
                return (ModelBodies)pGeometry;
            }
            set
            {
                SetParentGeometry(new IntPtr(5330), value, new IntPtr(1));
                GC.KeepAlive(this);
            }
        }

        ///<summary>Obsolete</summary>
        [Obsolete]
        public ModelSurface IntSurface
        {
            get
            {
                // Uses the same slot identifier as IntPlane, so this property and IntPlane read
                // and write the same parent geometry.
                Geometry.Geometry pGeometry = GetParentGeometry(new IntPtr(5329));
                GC.KeepAlive(this);
                return (ModelSurface)pGeometry;
            }
            set
            {
                SetParentGeometry(new IntPtr(5329), value, new IntPtr(1));
                GC.KeepAlive(this);
            }
        }

        ///<summary>Related plane for intersection with a 3D solid or surface</summary>
        public ModelPlane IntPlane
        {
            get
            {
                Geometry.Geometry pGeometry = GetParentGeometry(new IntPtr(5329));
                GC.KeepAlive(this);
                // Casts whatever geometry is in the shared slot to ModelPlane; this throws if a
                // surface is stored there instead.
                return (ModelPlane)pGeometry;
            }
            set
            {
                SetParentGeometry(new IntPtr(5329), value, new IntPtr(1));
                GC.KeepAlive(this);
            }
        }
    };
}
