/*
 * Holds trimming data as a four-level tree. A surface, with a sense flag, owns sets; each set owns
 * loops; each loop owns curves; and each curve carries the parameter interval it is trimmed to.
 * Each constructor keeps the list reference it is given, and each getter returns that same list
 * typed as IEnumerable.
 */
using System.Collections.Generic;

namespace SelroLia.Model.Model3D.Geometry
{
    public class CurveTrimmedData
    {
        internal CurveTrimmedData(Curve curve, Interval interval)
        {
            // The curve and its interval are kept exactly as passed, with no copy and no check for
            // null.
            m_Curve = curve;
            m_Interval = interval;
        }

        public Curve Curve
        {
            get
            {
                return m_Curve;
            }
        }
        public Interval Interval
        {
            get
            {
                return m_Interval;
            }
        }

        private Curve m_Curve;
        private Interval m_Interval;
    }
    public class LoopTrimmedData
    {
        internal LoopTrimmedData(List<CurveTrimmedData> curves)
        {
            // The list is stored by reference, so later changes the caller makes to it show
            // through Curves.
            m_Curves = curves;
        }

        public IEnumerable<CurveTrimmedData> Curves
        {
            get
            {
                return m_Curves;
            }
        }

        List<CurveTrimmedData> m_Curves;
    }
    public class SetTrimmedData
    {
        internal SetTrimmedData(List<LoopTrimmedData> loops)
        {
            m_Loops = loops;
        }

        public IEnumerable<LoopTrimmedData> Loops
        {
            get
            {
                return m_Loops;
            }
        }

        List<LoopTrimmedData> m_Loops;
    }
    public class SurfTrimmedData
    {
        /// <summary>
        /// Surface and sense are kept in fields; Sets is the only member that exposes data.
        /// </summary>
        internal SurfTrimmedData(Surface surface, bool sense, List<SetTrimmedData> sets)
        {
            m_Surface = surface;
            m_Sense = sense;
            m_Sets = sets;
        }

        public IEnumerable<SetTrimmedData> Sets
        {
            get
            {
                return m_Sets;
            }
        }

        Surface m_Surface;
        bool m_Sense;
        List<SetTrimmedData> m_Sets;
    }
}
