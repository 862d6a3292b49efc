using System;
using System.Collections;
using SelroLia.Model.Model2D;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
    ///<summary>Path creation based on 2D elements. The object may contain related curves/vectors.</summary>
    public partial class PathBy2DElems : Path3D
    {
        ///<summary>Constructor used to create the object independently of the system (Document.Create functions)</summary>
        [Obsolete("This class is obsolete and will be removed. Please use 'Path3DBy2DElements' class.")]
        public PathBy2DElems(Document Doc)
            : base(Doc)
        {
            // The path type is written through Path3DSet, the writable handle, so a new object
            // starts as a 2D spine path before any segment is added.
            unsafe
            {
                // Segments is built on first read; both constructors leave it null.
                m_pSegments = null;
                ModelObject_SetInt(Path3DSet(), (int)Path2Dto3D.PathType.TYPE_SPINE2D);
            }
            // Keeps this wrapper reachable until the native calls above have returned.
            GC.KeepAlive(this);
        }
        
        internal PathBy2DElems(IntPtr Handle)
            : base(Handle)
        {
            m_pSegments = null;
        }

        ///<summary>Path curve selection parameters</summary>
        public SegmentsSet Segments
        {
            get
            {
                // Cached after the first read, so every call returns the same SegmentsSet and
                // shares its one enumeration cursor.
                if (m_pSegments == null)
                    m_pSegments = new SegmentsSet(this);
                return (m_pSegments);
            }
        }

        ///<summary>Parent working surface, which path is created on</summary>
        public WorkSurface WorkSurface
        {
            get
            {
                // Getter and setter use the same parent slot; a parent that is not a WorkSurface
                // makes the cast throw InvalidCastException.
                ModelObject pModelObject = GetParent(new IntPtr(5721));
                GC.KeepAlive(this);
                return (WorkSurface)pModelObject;
            }
            set
            {
                SetParent(new IntPtr(5721), value);
                GC.KeepAlive(this);
            }
        }
        
        ///<summary>The object has 2D submodel that is parent for the path (all the path curves should belng to it)</summary>
        public SelroLia.Model.Model2D.Area Area
        {
            get
            {
                // Read-only parent; the hard cast throws on a type mismatch rather than returning
                // null.
                ModelObject pModelObject = GetParent(new IntPtr(5718));
                GC.KeepAlive(this);
                return (SelroLia.Model.Model2D.Area)pModelObject;
            }
        }

        public Node3D Target
        {
            get
            {
                // Unlike the other parent getters this uses 'as', so a parent of another type
                // yields null instead of an exception.
                Node3D pNode = GetParent(new IntPtr(21738)) as Node3D;
                GC.KeepAlive(this);
                return pNode;
            }
        }

        public SelroLia.Model.Model2D.Node OnHatch
        {
            get
            {
                ModelObject pModelObject = GetParent(new IntPtr(21739));
                GC.KeepAlive(this);
                return (SelroLia.Model.Model2D.Node)pModelObject;
            }
            set
            {
                SetParent(new IntPtr(21739), value);
                GC.KeepAlive(this);
            }
        }

        #region Nested types

        ///<summary>The collection of the 2D path curves used for 3D path construction. It is assumed that after creating the element via Create function, all the path curves should belong to the Segments collection.</summary>
        public partial class SegmentsSet : IEnumerator, IEnumerable
        {
            public partial class Segment : ICloneable
            {
                /// <summary>
                /// Index-bound segment: it refers to its owning set at this position and holds no
                /// surface or construction of its own.
                /// </summary>
                internal Segment(SegmentsSet pSegmentsSet, int Index)
                {
                    m_pSegmentsSet = pSegmentsSet;
                    m_nIndex = Index;
                    m_pWorkSurface = null;
                    m_pConstruction = null;
                }
                ///<summary>Conversts a contiguous 2D curve to a 3D path segment</summary>
                public Segment(WorkSurface surface, Construction path)
                {
                    // Standalone segment: index -1 and no owning set mark it as not stored in any
                    // collection.
                    m_pSegmentsSet = null;
                    m_pWorkSurface = surface;
                    m_pConstruction = path;
                    m_nIndex = -1;
                }
                ///<summary>Creates a new instance of path curves (copy)</summary>
                public virtual object Clone()
                {
                    // The copy is always standalone, even when this segment is index-bound.
                    return new Segment(WorkSurface, Path);
                }
            }
            ///<summary>Returns an items collection element corresponding to the specified index</summary>
            ///<param name = "index">Index of the element in the collection</param>
            public Segment this[int index]
            {
                get
                {
                    // Out-of-range indices return null instead of throwing. Each valid read
                    // creates a new Segment, so two reads of one index are not the same reference.
                    if (index < 0 || index >= Length)
                        return (null);
                    return new Segment(this, index);
                }
            }

            #region IEnumerator Members

            ///<summary>Returns IEnumerator object</summary>
            public virtual IEnumerator GetEnumerator()
            {
                // The set is its own enumerator, so GetEnumerator restarts the single cursor of
                // this set; loops over the same set move one shared position.
                Reset();
                return (IEnumerator)this;
            }

            ///<summary>Returns a current element of the collection</summary>
            public virtual object Current
            {
                get
                {
                    int nIndex = m_nElement;
                    // Null before the first MoveNext and after the last element.
                    return ((nIndex < 0 || nIndex >= Length) ? null : new Segment(this, nIndex));
                }
            }

            ///<summary>Iteration to the collection's next element</summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext()
            {
                // The cursor advances even past the end: with Length 2 the calls return true,
                // true, false and leave the cursor at 2.
                return ((++m_nElement >= 0 && m_nElement < Length) ? true : false);
            }

            ///<summary>Resets the enumerator</summary>
            public virtual void Reset()
            {
                m_nElement = -1;
            }

            #endregion

            internal SegmentsSet(PathBy2DElems pPath)
            {
                m_pPath = pPath;
                // -1 places the cursor before the first element, as Reset does.
                m_nElement = -1;
            }
        }
        #endregion
    }
}
