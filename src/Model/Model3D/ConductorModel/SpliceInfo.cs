/*
 * Wraps one splice of a conductor set, keeping the base point and segment indices given at
 * construction and reading everything else from the native record. Splice connects the native side
 * to the circuit model. It takes the splice's link and its position in that link, then asks the
 * link's splices controller for the matching Splice object.
 */
using System;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Circuits;
namespace SelroLia.Model.Model3D.ConductorModel
{
    public partial class SpliceInfo
    {
        private ConductorSetBase _owner;
        private int _index;
        /// <summary>
        /// Base point and segment are stored as given and never reread from native data, unlike
        /// IndexInLink and Link.
        /// </summary>
        private int _basePoint;
        private int _baseSegment;

        public ConductorSetBase Owner
        {
            get
            {
                return _owner;
            }
        }
        public int Index
        {
            get
            {
                return _index;
            }
        }
        public int BasePointIndex
        {
            get
            {
                return _basePoint;
            }
        }
        public int BaseSegmentIndex
        {
            get
            {
                return _baseSegment;
            }
        }
        /// <summary>
        /// -1 signals that no native record exists for this index.
        /// </summary>
        public unsafe int IndexInLink
        {
            get
            {
                tfecad.SpliceInfo* pointer = this.Get();
                if (pointer != null)
                {
                    int result = global::Module1.GetSpliceIndexInLink(pointer);
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return -1;
            }
        }
        /// <summary>
        /// Both the link and the native record must exist; if either is missing the result is null.
        /// With a link present and an index in link of 4, the result is GetSplice(4) on that link's
        /// splices controller.
        /// </summary>
        public unsafe Splice Splice
        {
            get
            {
                LinkBase owner = this.Link;
                tfecad.SpliceInfo* pointer = this.Get();
                if ((object)owner != null && pointer != null)
                {
                    SplicesController splices = owner.Splices;
                    int indexInLink = global::Module1.GetSpliceIndexInLink(pointer);
                    Splice result = splices.GetSplice(indexInLink);
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return null;
            }
        }
        internal SpliceInfo(ConductorSetBase owner, int index, int point, int segment)
        {
            this._owner = owner;
            this._index = index;
            this._basePoint = point;
            this._baseSegment = segment;
        }
 
        internal int GetIndex()
        {
            return this._index;
        }
 
        internal int GetBasePointIndex()
        {
            return this._basePoint;
        }
 
        internal int GetBaseSegmentIndex()
        {
            return this._baseSegment;
        }

        /// <summary>
        /// Null when the native record is missing, which makes Splice return null as well.
        /// </summary>
        internal unsafe LinkBase Link
        {
            get
            {
                tfecad.SpliceInfo* pointer = this.Get();
                LinkBase result = pointer != null ? global::Module1.GetSpliceLink(pointer) : null;
                GC.KeepAlive(this);
                return result;
            }
        }

        internal unsafe tfecad.SpliceInfo* Get()
        {
            return global::Module1.GetHarnessSpliceInfo(this._owner.HarnessGet, this._index);
        }
    }
}
