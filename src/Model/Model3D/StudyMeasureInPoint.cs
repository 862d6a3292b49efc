/*
 * Looks up sampled result data for a given 3D point.
 */
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    public abstract class StudyMeasureInPoint
    {
        public abstract MeasureInPointData FindPoint(BasePoint3D point);
    }
}
