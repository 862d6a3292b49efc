/*
 * Declares the helper members of several 3D path kinds. For an equidistant path, the offset table
 * is handled through two parent slots, one for independent values and one for dependent values.
 * Clearing a row clears both slots at the same index. Sizing the table and reading a row both use
 * the native path. For a path built from 2D elements, a segment set reports its length from native
 * code. Each segment reads its work surface and 2D construction from the path by index. A segment
 * that has no set returns the values stored in its own fields.
 */
using System;
using System.Collections;

namespace SelroLia.Model.Model3D
{
    public partial class EquidistantPath
    {
        private TableFunction m_pFunctionOffset;

        private void ClearInFunctionOffset(int index)
        {
            // Both slots are cleared at the same index so the independent and dependent columns
            // stay the same length. These are the same two slots read by the two getters below.
            ClearParentAtIndex(new IntPtr(5368), index);
            ClearParentAtIndex(new IntPtr(5478), index);
            GC.KeepAlive(this);
        }
        private unsafe int SizeOfFunctionOffset()
        {
            // The row count comes from the native path, not from m_pFunctionOffset.
            int nSize = Module1.GetPathFunctionOffsetSize(Path3DGet());
            GC.KeepAlive(this);
            return nSize;
        }
        private Parameter GetIndependentVariableFromFunctionOffset(int index)
        {
            // Row index selects the independent value of the offset function. The other position
            // arguments are fixed at zero.
            Parameter pIndepVar = GetParameter(new IntPtr(5368), 0, index, 0);
            GC.KeepAlive(this);
            return pIndepVar;
        }
        private Parameter GetDependentVariableFromFunctionOffset(int index)
        {
            // Reads the dependent value of the same row from the second slot.
            Parameter pDepVar = GetParameter(new IntPtr(5478), 0, index, 0);
            GC.KeepAlive(this);
            return pDepVar;
        }
    };

    public partial class ParametricPath
    {
        private ParametricType m_Type;
        private Parametric m_pParametric;
    };

    public partial class PathBy2DElems
    {
        private SegmentsSet m_pSegments;

        public partial class SegmentsSet
        {
            private PathBy2DElems m_pPath;
            private int m_nElement;

            ///<summary>Number of the elements in the collection</summary>
            public unsafe int Length
            {
                get
                {
                    // The count is queried from the native path on every read, so it reflects the
                    // path's current state.
                    int nLength = Module1.GetPath2DSegmentsCount(m_pPath.Path3DGet());
                    GC.KeepAlive(this);
                    return nLength;
                }
            }

            public partial class Segment
            {
                private SegmentsSet m_pSegmentsSet;
                private int m_nIndex;
                private WorkSurface m_pWorkSurface;
                private SelroLia.Model.Model2D.Construction m_pConstruction;

                ///<summary>Working surface, which the 2D curve is drawn on</summary>
                public unsafe WorkSurface WorkSurface
                {
                    get
                    {
                        // A segment not attached to a set returns its stored work surface without
                        // a native call.
                        if (m_pSegmentsSet == null)
                            return m_pWorkSurface;
                        // An attached segment asks the native path for the work surface of segment
                        // m_nIndex. The result is null when the wrapper is not a WorkSurface.
                        WorkSurface pWorkSurface = ModelObject.FromHandle(new IntPtr(
                            Module1.GetPath2DSegmentWorkSurface(m_pSegmentsSet.m_pPath.Path3DGet(), m_nIndex))) as WorkSurface;
                        GC.KeepAlive(this);
                        return pWorkSurface;
                    }
                }

                ///<summary>2D curve connected with the working surface</summary>
                public unsafe SelroLia.Model.Model2D.Construction Path
                {
                    get
                    {
                        // As with WorkSurface, a detached segment returns its stored construction,
                        // and an attached one queries the native path by index.
                        if (m_pSegmentsSet == null)
                            return m_pConstruction;
                        SelroLia.Model.Model2D.Construction pConstruction = ModelObject.FromHandle(new IntPtr(
                            Module1.GetPath2DSegmentConstruction(m_pSegmentsSet.m_pPath.Path3DGet(), m_nIndex))) as SelroLia.Model.Model2D.Construction;
                        GC.KeepAlive(this);
                        return pConstruction;
                    }
                }
            }
        }
    };
}
