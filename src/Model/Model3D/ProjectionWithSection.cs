/*
 * Adds to SimpleDrawingProjection a ViewSection property that links the projection to a Section3D.
 * The getter first checks the projection data with Module1.rhj. When that check passes, it wraps
 * the native section pointer from rdv through ModelObject.FromHandle, and any failed step yields
 * null. The setter takes the section's HandleForGet pointer and passes it first to rdw and then to
 * rdy with ProjectionElements.Section.
 */
using SelroLia;
using System;
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Вид с сечением.
    /// </summary>
    public class ProjectionWithSection : SimpleDrawingProjection
    {
        internal ProjectionWithSection(IntPtr Handle) : base(Handle) { }

        /// <summary>
        /// Секущая плоскость.
        /// </summary>
        public unsafe Section3D ViewSection
        {
            get
            {
                var pProjection_ = ProjectionGet;
                if (pProjection_ != null)
                {
                    if (global::Module1.rhj((CTFObject*)pProjection_))
                    {
                        global::Section* svSection = global::Module1.rdv(pProjection_);
                        if (svSection == null)
                        {
                            GC.KeepAlive(this);
                            return null;
                        }
                        IntPtr hectionsvSection_ = new IntPtr(svSection);
                        // The result of FromHandle is cast with as, so a wrapper of any other type
                        // also comes back as null instead of throwing.
                        var result = ModelObject.FromHandle(hectionsvSection_) as Section3D;
                        GC.KeepAlive(this);
                        return result;
                    }
                }
                GC.KeepAlive(this);
                return null;
            }

            set
            {
                global::Section* dataOfsSection_vSection = null;
                var pProjection_ = ProjectionSet;
                // A null value or missing projection data leaves the link as it was; assigning
                // null does not clear it here.
                if (pProjection_ != null && value != null)
                {
                    dataOfsSection_vSection = (global::Section*)value.HandleForGet.ToPointer();
                    if (dataOfsSection_vSection != null)
                    {
                        global::Module1.rdw(pProjection_, dataOfsSection_vSection);
                        global::Module1.rdy(pProjection_, (CTFObject*)dataOfsSection_vSection, global::ProjectionElements.Section);
                    }
                }
                GC.KeepAlive(this);
            }
        }
    }
}
