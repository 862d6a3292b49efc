/*
 * Base for a value sampled at a fixed point: the point is set once at construction, and subclasses
 * compute the value for each result.
 */
using SelroLia.Model.Model3D.Geometry;

#pragma warning disable 1591

namespace SelroLia.Model.Model3D
{
    public abstract class MeasureInPointData
    {
        private BasePoint3D _point;
        public abstract bool GetValue(StudyResult studyResult, out double result);
        public BasePoint3D Point { get { return _point; } }

        protected MeasureInPointData(BasePoint3D point)
        {
            _point = point;
        }
    }
}
