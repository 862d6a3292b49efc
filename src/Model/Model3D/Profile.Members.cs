/*
 * Declares the state of a 3D profile: lazily absent geometry, thickness and spline-conversion
 * helpers. It also includes a static bridge that creates a text projection for a native profile. A
 * sketch profile's outlines are exposed as a bounds-checked collection read from native code by
 * index. Face, loop, convolution, wire and development profiles keep arrays of their source faces,
 * loops or edges.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public partial class Profile
    {
        private Profile.GeometryData m_pGeometry;
        private Profile.ThicknessData m_pThickness;
        private Profile.ConvertToSplineData m_pConvertToSpline;

        /// <summary>
        /// A new profile starts with its geometry, thickness and spline-conversion helpers all
        /// null.
        /// </summary>
        private protected Profile(Document Doc) : base(Doc, ObjectType.ConstructionProfile3D)
        {
            this.m_pGeometry = null;
            this.m_pThickness = null;
            this.m_pConvertToSpline = null;
        }

        /// <summary>
        /// This forwards directly to native code. The commit flag is passed through unchanged.
        /// </summary>
        private protected static unsafe void ObjectCreateTextProjection(Profile2Dto3D* pProfile, ENUM_PROFILE type, bool commit)
        {
            Module1.ObjectCreateTextProjection(pProfile, type, commit);
        }

        public partial class GeometryData
        {
            private Profile m_pProfile;
        }

        public partial class ThicknessData
        {
            private Profile m_pProfile;
        }

        public partial class ConvertToSplineData
        {
            private Profile m_pProfile;
        }
    }

    public partial class SketchProfile
    {
        public partial class OutlinesArray
        {
            private SketchProfile _profile;
            private int _index;

            /// <summary>
            /// Количество элементов.
            /// </summary>
            public unsafe int Length
            {
                get
                {
                    // The outline count is queried from the native profile on every read.
                    int count = Module1.GetProfileOutlinesCount(_profile.ProfileGet);
                    GC.KeepAlive(this);
                    return count;
                }
            }

            /// <summary>
            /// Элемент по индексу.
            /// </summary>
            public unsafe ModelObject this[int index]
            {
                get
                {
                    // Out-of-range indexes return null instead of throwing. For example, with
                    // three outlines, indexes 0 to 2 return objects, while 3 and -1 return null.
                    // Each access also calls Length, so the check uses the current count.
                    if (index < 0 || index >= Length)
                        return null;
                    // The outline is wrapped by the shared handle lookup, so its concrete type
                    // depends on the native object.
                    ModelObject outline = ModelObject.FromHandle(new IntPtr(Module1.GetProfileOutline(_profile.ProfileGet, index)));
                    GC.KeepAlive(this);
                    return outline;
                }
            }
        }
    }

    public partial class FaceProfile
    {
        private FacesArray m_pFaces;
    }

    public partial class LoopProfile
    {
        private LoopsArray _loops;
    }

    public partial class ConvolutionProfile
    {
        private FacesArray m_pFaces;
    }

    public partial class WireGeometryProfile
    {
        private EdgesArray m_pEdges;
    }

    public partial class SurfaceSetDevelopmentProfile
    {
        private FacesArray m_pFaces;
        /// <summary>
        /// A development profile keeps both the faces and the edges it was built from.
        /// </summary>
        private EdgesArray m_pEdges;
    }
}
