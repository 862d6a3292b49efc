/*
 * Pairs a point index, inherited from BasePoint, with the Segment that owns it; the constructor
 * fixes both and Owner exposes the segment.
 */
using System;
using SelroLia.Model.Model3D.Geometry;
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class Point : BasePoint
    {
        private Segment _owner;

        public Segment Owner
        {
            get
            {
                return _owner;
            }
        }
        public BaseDirection Tangent
        {
            set
            {
                _owner.Owner.CheckEdit();
                GC.KeepAlive(this);
            }
        }
 
        internal Point(Segment owner, int pointIndex)
            : base(pointIndex)
        {
            _owner = owner;
        }
    }
}
