using System;

namespace SelroLia.Model.Model3D.Geometry
{
    public sealed partial class Edge
    {
        private unsafe void AskGeometry()
        {
            if (m_pCurve != null)
                return;

            int curve = 0;
            double* interval = stackalloc double[2];
            bool sense = true;
            if (Module1.AskEdgeGeometry(GetNativeTopol(), &curve, interval, &sense))
            {
                m_pCurve = new Curve(curve, false);
                m_pInterval = new Interval(interval[0], interval[1]);
                m_bSense = sense;
            }
            GC.KeepAlive(this);
        }

        public unsafe Point3D[] GetPolyline(double chordTolerance, double angleTolerance, double maxLength)
        {
            double* points = null;
            int count = Module1.GetEdgePolyline(GetNativeTopol(), chordTolerance, angleTolerance, maxLength, &points);
            Point3D[] res = new Point3D[count];
            for (int i = 0; i < count; i++)
                res[i] = new Point3D(points[3 * i], points[3 * i + 1], points[3 * i + 2]);
            if (points != null)
                Module1.pai(points);
            GC.KeepAlive(this);
            return res;
        }
    }

    public sealed partial class ModelEdge
    {
        private unsafe void AskGeometry()
        {
            if (m_pCurve != null)
                return;

            int curve = 0;
            double* interval = stackalloc double[2];
            bool sense = true;
            if (Module1.AskEdgeGeometry(GetNativeTopol(), &curve, interval, &sense))
            {
                m_pCurve = new Curve(curve, false);
                m_pInterval = new Interval(interval[0], interval[1]);
                m_bSense = sense;
            }
            GC.KeepAlive(this);
        }

        public unsafe Point3D[] GetPolyline(double chordTolerance, double angleTolerance, double maxLength)
        {
            double* points = null;
            int count = Module1.GetEdgePolyline(GetNativeTopol(), chordTolerance, angleTolerance, maxLength, &points);
            Point3D[] res = new Point3D[count];
            for (int i = 0; i < count; i++)
                res[i] = new Point3D(points[3 * i], points[3 * i + 1], points[3 * i + 2]);
            if (points != null)
                Module1.pai(points);
            GC.KeepAlive(this);
            return res;
        }
    }
}
