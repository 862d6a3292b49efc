/*
 * Defines a dimension-chain element pairing and the abstract base for 3D sections.
 * Section3D.Create inspects a native Section pointer to choose the concrete section subclass. Its
 * properties read through SectionGet and write through SectionSet into native Section_1 functions.
 * GeometryData builds new geometry wrappers bound to the section on each read.
 */
using System;
using System.Numerics;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.CAD.Math;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// A mutable value pair of an object and its role in a dimension chain. Copies are independent,
    /// so setting Element on a copy leaves the original unchanged.
    /// </summary>
    public struct DimensionsChainElement
    {
        private Object3D m_Element;
        private Dimension3DElementType m_ElementType;

        public DimensionsChainElement(Object3D Element, Dimension3DElementType ElementType)
        {
            m_Element = Element;
            m_ElementType = ElementType;
        }

        public Object3D Element  { get  { return m_Element;   } set  { m_Element = value;   } }
        public Dimension3DElementType ElementType  { get  { return m_ElementType;   } set  { m_ElementType = value;   } }
    }
}
namespace SelroLia.Model.Model3D
{
    public abstract class Section3D : Construction3D
    {
        /// <summary>
        /// Returns null for a null handle. The checks run in order: contour path, then path, then
        /// any section with a 3D line, then plane, and NodeSection otherwise. A plane section that
        /// also has a 3D line therefore becomes a Section2DSection.
        /// </summary>
        internal static unsafe Section3D Create(IntPtr Handle)
        {
            Section* pSection = (Section*)Handle;
            if (pSection == null)
                return null;
            else if(tf3d.Section_1.sectypeGet(pSection) == SecTypes.TSectionType.ST_CONTOUR_PATH)
                return new ViewSection(Handle);
            else if(tf3d.Section_1.sectypeGet(pSection) == SecTypes.TSectionType.ST_PATH)
                return new Path2DSection(Handle);
            else if (tf3d.Section_1.h3dlineGet(pSection) != null)
                return new Section2DSection(Handle);
            else if(tf3d.Section_1.sectypeGet(pSection) == SecTypes.TSectionType.ST_PLANE)
                return new PlaneSection(Handle);
            else
                return new NodeSection(Handle);
        }

        private protected Section3D(IntPtr Handle) : base(Handle, false)
        {
            m_pGeometry = null;
        }
        private protected Section3D(Document Doc) : base(Doc, ObjectType.Section)
        {
            m_pGeometry = null;
        }
        public override ObjectType GroupType
        { get { return ObjectType.Section; } }

        private protected unsafe Section* SectionGet { get { var pObj = (Section*)HandleForGet; GC.KeepAlive(this); return pObj; } }
        private protected unsafe Section* SectionSet { get { var pObj = (Section*)HandleForSet; GC.KeepAlive(this); return pObj; } }

        #region Properties

        private GeometryData m_pGeometry;
        /// <summary>
        /// Created on first access and cached, so each section owns a single GeometryData.
        /// </summary>
        public GeometryData Geometry
        {
            get
            {
                if (m_pGeometry is null)
                    m_pGeometry = new GeometryData(this);
                return m_pGeometry;
            }
        }

        public unsafe bool UseColorFromBody
        {
            // Inverts the native user-colour flag: true means no user colour is set. Setting true
            // resets that flag and setting false sets it.
            get { var _r = !tf3d.Section_1.isUseColor(SectionGet, (uint)EColorType.IC_User); GC.KeepAlive(this); return _r; }
            set { if (value) tf3d.Section_1.resetUseColor(SectionSet, EColorType.IC_User); else tf3d.Section_1.setUseColor(SectionSet, EColorType.IC_User); GC.KeepAlive(this); }
        }

        public unsafe bool Orientation
        {
            // True only when the native value is exactly 1, and the setter writes only 1 or 0.
            get { var _r = tf3d.Section_1.getOrientationSection(SectionGet) == 1; GC.KeepAlive(this); return _r; }
            set { var pSec = SectionSet; int _value = (value == false) ? 0 : 1; tf3d.Section_1.setOrientationSection(pSec, _value); GC.KeepAlive(this); }
        }

        public unsafe bool ShowOn3D
        {
            // The native flag is compared with true, so this returns whatever the native call
            // reports.
            get { bool _equal = true; var _r = tf3d.Section_1.getFlagShow3D(SectionGet) == _equal; GC.KeepAlive(this); return _r; }
            set { tf3d.Section_1.setFlagShow3D(SectionSet, value); GC.KeepAlive(this); }
        }

        public unsafe Page Page
        {
            // Write-only. A null page sends -1 as the page number; otherwise the object ID is
            // taken from the page's template through its read handle.
            set { var _pt = value is object ? ((STATUS*)value.HandleForGet) : null; var pObj = SectionSet; int _value = _pt != null ? tf3d.Section_1.getObjectIDFromPageTemplate_3D(_pt) : -1; tf3d.Section_1.setPageNumberSection(pObj, _value); GC.KeepAlive(this); }
        }
        #endregion

        #region SubClasses

        /// <summary>
        /// Every property builds a new wrapper on each read, so two reads of Plane give distinct
        /// objects that are bound to the same section.
        /// </summary>
        public class GeometryData
        {
            private Section3D m_pSection;

            public ModelDirection Direction { get { var _v = new ModelDirection((Object3D)m_pSection, (IntPtr)65); GC.KeepAlive(this); return _v; } }

            public ModelPlane Plane { get { var _v = new ModelPlane((Object3D)m_pSection, (IntPtr)67); GC.KeepAlive(this); return _v; } }

            public ModelContour Contour { get { var _v = new ModelContour((Object3D)m_pSection, (IntPtr)68); GC.KeepAlive(this); return _v; } }

            public ModelWire Wire { get { var _v = new ModelWire(m_pSection, (IntPtr)69); GC.KeepAlive(this); return _v; } }

            public ModelSheet Sheet { get { var _v = new ModelSheet(m_pSection, (IntPtr)70); GC.KeepAlive(this); return _v; } }

            /// <summary>
            /// Surface and Curve go through the Geometry.Create factory, which picks the wrapper
            /// type, and the result is then cast to the expected type.
            /// </summary>
            public ModelSurface Surface { get { var _v = (ModelSurface)SelroLia.Model.Model3D.Geometry.Geometry.Create((Object3D)m_pSection, (IntPtr)10, (IntPtr)71); GC.KeepAlive(this); return _v; } }

            public ModelCurve Curve { get { var _v = (ModelCurve)SelroLia.Model.Model3D.Geometry.Geometry.Create((Object3D)m_pSection, (IntPtr)11, (IntPtr)72); GC.KeepAlive(this); return _v; } }

            internal GeometryData(Section3D section)
            {
                m_pSection = section;
            }
        }
        #endregion
    }
}
