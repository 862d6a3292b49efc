/*
 * Kernel queries shared by Edge and ModelEdge. Ask fetches an edge's curve, parameter range and
 * sense. GetPolyline turns the edge into a list of points. Both classes pass their native topology
 * handle and stay alive until the call returns. AskGeometry queries only while the cached curve is
 * null, so after the first success the stored results are reused.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
    // What Edge and ModelEdge ask the kernel about the geometry of an edge.
    internal static class EdgeGeometry
    {
        internal static unsafe void Ask(int topol, ref BaseCurve curve, ref BaseInterval interval, ref bool sense)
        {
            int nativeCurve = 0;
            double* range = stackalloc double[2];
            bool nativeSense = true;
            // If the kernel call fails, all three ref arguments keep their old values.
            if (Module1.AskEdgeGeometry(topol, &nativeCurve, range, &nativeSense))
            {
                // The handle is wrapped without a copy (makeCopy false).
                curve = new Curve(nativeCurve, false);
                interval = new Interval(range[0], range[1]);
                sense = nativeSense;
            }
        }

        internal static unsafe Point3D[] GetPolyline(int topol, double chordTolerance, double angleTolerance, double maxLength)
        {
            double* points = null;
            // The kernel returns a flat buffer of x, y, z triples. Point i is read from offsets
            // 3i, 3i+1 and 3i+2, so the second point comes from 3, 4 and 5. A count of 0 gives an
            // empty array.
            int count = Module1.GetEdgePolyline(topol, chordTolerance, angleTolerance, maxLength, &points);
            Point3D[] res = new Point3D[count];
            for (int i = 0; i < count; i++)
                res[i] = new Point3D(points[3 * i], points[3 * i + 1], points[3 * i + 2]);
            // The native buffer is released with pai after copying, and only if one was returned.
            if (points != null)
                Module1.pai(points);
            return res;
        }
    }

    public sealed partial class Edge
    {
        private void AskGeometry()
        {
            // A failed query leaves m_pCurve null, so the next call tries again.
            if (m_pCurve == null)
                EdgeGeometry.Ask(GetNativeTopol(), ref m_pCurve, ref m_pInterval, ref m_bSense);
            GC.KeepAlive(this);
        }

        public Point3D[] GetPolyline(double chordTolerance, double angleTolerance, double maxLength)
        {
            Point3D[] res = EdgeGeometry.GetPolyline(GetNativeTopol(), chordTolerance, angleTolerance, maxLength);
            GC.KeepAlive(this);
            return res;
        }
    }

    public sealed partial class ModelEdge
    {
        private void AskGeometry()
        {
            if (m_pCurve == null)
                EdgeGeometry.Ask(GetNativeTopol(), ref m_pCurve, ref m_pInterval, ref m_bSense);
            GC.KeepAlive(this);
        }

        public Point3D[] GetPolyline(double chordTolerance, double angleTolerance, double maxLength)
        {
            Point3D[] res = EdgeGeometry.GetPolyline(GetNativeTopol(), chordTolerance, angleTolerance, maxLength);
            GC.KeepAlive(this);
            return res;
        }
    }
}
