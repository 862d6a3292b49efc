/*
 * Carries the results of intersecting a face with a curve. Each item gives the point in space, its
 * UV on the surface and its parameter on the curve. The data object groups the items with a
 * direction count. All fields are internal, so code in this assembly fills them and the public
 * getters only read them back.
 */
namespace SelroLia.Model.Model3D.Geometry
{
    public enum FaceCurveIntersectionType
    {
    }

    public class FaceCurveIntersectionItem
    {
        public FaceCurveIntersectionItem()
        {
        }

        public FaceCurveIntersectionType IntersectionType
        {
            get
            {
                return pIntersectionType;
            }
        }
        public BasePoint3D IntersectionPoint
        {
            get
            {
                return pPoint;
            }
        }
        public UV SurfaceUV
        {
            get
            {
                return uvValue;
            }
        }
        public double ParametersOnCurve
        {
            get
            {
                return pCurveParam;
            }
        }

        /// <summary>
        /// Both constructors leave every field at its default until assembly code assigns it.
        /// </summary>
        internal FaceCurveIntersectionType pIntersectionType;
        internal BasePoint3D pPoint;
        internal UV uvValue;
        internal double pCurveParam;
    }
    public class FaceCurveIntersectionData
    {
        public FaceCurveIntersectionData()
        {
        }

        public int DirectionsCount
        {
            get
            {
                return pDirectionsCount;
            }
        }
        public System.Collections.Generic.IEnumerable<FaceCurveIntersectionItem> Intersections
        {
            get
            {
                return pIntersections;
            }
        }

        internal int pDirectionsCount;
        /// <summary>
        /// Defaults to null, so Intersections returns null until a list is assigned.
        /// </summary>
        internal System.Collections.Generic.IEnumerable<FaceCurveIntersectionItem> pIntersections; 
    }
}
