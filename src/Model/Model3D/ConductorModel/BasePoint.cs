/*
 * Holds an integer point index fixed at construction, and exposes it publicly through Index and
 * internally through GetPointIndex.
 */
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class BasePoint
    {
        public int Index
        {
            get
            {
                return _pointIndex;
            }
        }        
 
        internal BasePoint(int pointIndex)
        {
            _pointIndex = pointIndex;
        }
 
        internal int GetPointIndex()
        {
            return _pointIndex;
        }
 
        private int _pointIndex;
    }
}
