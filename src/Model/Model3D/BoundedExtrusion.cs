/*
 * Wraps a native bounded extrusion operator and exposes its two end bounds as Bound objects. Each
 * extrusion creates two attached Bound wrappers when it is built, numbered 1 and 2, and keeps them
 * for its whole life. The Bound1 and Bound2 setters copy the incoming bound's Item into the
 * matching wrapper rather than replacing it. An attached Bound reads and writes the operator's
 * parent records: a bound kind flag under a sweep-bound parent type, plus the bound geometry under
 * the bound's own parent id. A detached Bound, made from a Geometry by implicit conversion, only
 * carries that geometry until it is assigned to an attached one and disposed.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// The class defines "Bounded extruding" operator.
    /// </summary>
    public partial class BoundedExtrusion : Extrusion
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="document"></param>
        public BoundedExtrusion(Document document) : base(document)
        {
            // Both wrappers are built here and never reassigned, so Bound1 and Bound2 never return
            // null. A reference taken earlier keeps reflecting the operator's current state.
            m_pBound_1 = new Bound(this, 1);
            m_pBound_2 = new Bound(this, 2);
        }

        /// <summary>
        /// Wraps an existing native operator handle and builds the same two attached bounds as the
        /// public constructor, so both construction paths give the same bound objects.
        /// </summary>
        internal BoundedExtrusion(IntPtr Handle) : base(Handle)
        {
            m_pBound_1 = new Bound(this, 1);
            m_pBound_2 = new Bound(this, 2);
        }

        private Bound m_pBound_1;
        private Bound m_pBound_2;

        /// <summary>
        /// Access to first bound.
        /// </summary>
        public Bound Bound1
        {
            get { return m_pBound_1; }
            set
            {
                // Copies the geometry rather than storing the passed Bound. For a detached bound,
                // Item returns the geometry it carries; for an attached one, it reads that bound's
                // parent, so Bound1 = extrusion.Bound2 copies the second bound's geometry into the
                // first. The passed bound is then disposed, which only drops its managed geometry
                // reference and leaves an attached source untouched. Null clears the bound.
                if (value != null)
                {
                    m_pBound_1.Item = value.Item;
                    value.Dispose();
                }
                else
                    m_pBound_1.Item = null;

                // Keeps this wrapper, and the native operator behind it, reachable until the
                // native writes above have finished.
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Access to second bound.
        /// </summary>
        public Bound Bound2
        {
            get { return m_pBound_2; }
            set
            {
                // Same steps as Bound1, but targets the second bound.
                if (value != null)
                {
                    m_pBound_2.Item = value.Item;
                    value.Dispose();
                }
                else
                    m_pBound_2.Item = null;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The class defines basic "Extrusion operator boundary" object.
        /// </summary>
        public partial class Bound : IDisposable
        {
            /// <summary>
            /// Parent ids under which the first and second bound's geometry or face reference are
            /// stored on the operator.
            /// </summary>
            private const int BoundParentId1 = 8004;
            private const int BoundParentId2 = 8005;

            /// <summary>
            /// Null for a detached bound. When set, m_nBound picks which operator bound is used and
            /// m_pBound stays unused.
            /// </summary>
            private BoundedExtrusion m_pExtrusion;
            private Geometry.Geometry m_pBound;
            /// <summary>
            /// 1 selects the first bound and any other value selects the second in every branch
            /// below; 0 marks a detached bound.
            /// </summary>
            private int m_nBound;

            /// <summary>
            /// Offset from corresponding boundary on Height.
            /// </summary>
            public unsafe Parameter Offset
            {
                set
                {
                    // Offset is write-only and goes straight into the chosen bound's record on the
                    // operator, through the set handle.
                    var pExtrudOper = m_pExtrusion.ExtrudOperSet;
                    if (m_nBound == 1)
                    {
                        OpaqueRecordV* pOffset = pExtrudOper->GetBound1Offset();
                        ((RealParameter*)pOffset)->SetValue(value.Value);
                        // Besides the numeric value, the record is linked to the parameter's
                        // formula id, but only when the parameter carries a variable whose handle
                        // is non-null.
                        if (value.Variable != null)
                        {
                            var pValue = (FORMULA*)value.Variable.HandleForGet.ToPointer();
                            if (pValue != null)
                            {
                                ((ParameterWithVariable*)pOffset)->SetVariableId(pValue->GetId());
                            }
                        }
                    }
                    else
                    {
                        // Same steps on the second bound's record, which has its own record type.
                        OpaqueRecordU* pOffset = pExtrudOper->GetBound2Offset();
                        ((RealParameter*)pOffset)->SetValue(value.Value);
                        if (value.Variable != null)
                        {
                            var pValue = (FORMULA*)value.Variable.HandleForGet.ToPointer();
                            if (pValue != null)
                            {
                                ((ParameterWithVariable*)pOffset)->SetVariableId(pValue->GetId());
                            }
                        }
                    }

                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Boundary item.
            /// </summary>
            public unsafe Geometry.Geometry Item
            {
                get
                {
                    // An attached bound returns what the operator currently holds. A detached
                    // bound returns the geometry given at construction, or null after Dispose.
                    if (m_pExtrusion != null)
                    {
                        var pExtrudOper = m_pExtrusion.ExtrudOperGet;
                        if (m_nBound == 1)
                        {
                            // Kind 1 is the flag the setter adds for a ModelFace, so such a bound
                            // is read back as topology from the stored reference. Any other kind
                            // is read as plain parent geometry.
                            if (pExtrudOper->HaveParent(ParentType.eParentSweepBound1, 1))
                            {
                                var value = m_pExtrusion.GetParentTopol(new IntPtr(BoundParentId1));
                                GC.KeepAlive(this);
                                return value;
                            }
                            else
                            {
                                var value = m_pExtrusion.GetParentGeometry(new IntPtr(BoundParentId1));
                                GC.KeepAlive(this);
                                return value;
                            }
                        }
                        else
                        {
                            if (pExtrudOper->HaveParent(ParentType.eParentSweepBound2, 1))
                            {
                                var value = m_pExtrusion.GetParentTopol(new IntPtr(BoundParentId2));
                                GC.KeepAlive(this);
                                return value;
                            }
                            else
                            {
                                var value = m_pExtrusion.GetParentGeometry(new IntPtr(BoundParentId2));
                                GC.KeepAlive(this);
                                return value;
                            }
                        }
                    }
                    else
                    {
                        GC.KeepAlive(this);
                        return m_pBound;
                    }
                }

                set
                {
                    if (m_pExtrusion != null)
                    {
                        // Each assignment to an attached bound first turns off these statuses and
                        // clears kind 4 of the sheet tool parent, whatever the value's type. A
                        // value of a type not matched below gets only these resets.
                        m_pExtrusion.ExtrudOperSet->StatusOff(OPER_STATUS.eUseProjection);
                        m_pExtrusion.ExtrudOperSet->StatusOff(OPER_STATUS.eResultApproximShell);
                        m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSheetTool, 4);
                        m_pExtrusion.ExtrudOperSet->StatusOff(OPER_STATUS.eResultSolidShell);
                        m_pExtrusion.ExtrudOperSet->StatusOff(OPER_STATUS.eResultNormal);

                        // Null leaves the bound with only kind 0 and removes its stored geometry.
                        if (value == null)
                        {
                            if (m_nBound == 1)
                            {
                                m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound1, 7);
                                m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound1, 0);
                                m_pExtrusion.ClearParentGeometry(new IntPtr(BoundParentId1));
                            }
                            else
                            {
                                m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound2, 7);
                                m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound2, 0);
                                m_pExtrusion.ClearParentGeometry(new IntPtr(BoundParentId2));
                            }
                        }
                        else if (value is ModelSurface)
                        {
                            if (m_nBound == 1)
                            {
                                // An existing kind 2 or 3 is kept when a surface is assigned
                                // again. Only a bound coming from another kind has its flags reset
                                // to kind 2.
                                if (!m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound1, 2) && !m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound1, 3))
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound1, 7);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound1, 2);
                                }
                                m_pExtrusion.SetParentGeometry(new IntPtr(BoundParentId1), value, new IntPtr(1));
                            }
                            else
                            {
                                if (!m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound2, 2) && !m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound2, 3))
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound2, 7);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound2, 2);
                                }
                                m_pExtrusion.SetParentGeometry(new IntPtr(BoundParentId2), value, new IntPtr(1));
                            }
                        }
                        else if (value is Sheet)
                        {
                            // A sheet always resets the bound kinds to 4 before storing the
                            // geometry.
                            if (m_nBound == 1)
                            {
                                m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound1, 7);
                                m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound1, 4);
                                m_pExtrusion.SetParentGeometry(new IntPtr(BoundParentId1), value, new IntPtr(1));
                            }
                            else
                            {
                                m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound2, 7);
                                m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound2, 4);
                                m_pExtrusion.SetParentGeometry(new IntPtr(BoundParentId2), value, new IntPtr(1));
                            }
                        }
                        else if (value is Solid)
                        {
                            if (m_nBound == 1)
                            {
                                // Solids use kinds 5 and 6, which Nearest toggles. Keeping an
                                // existing 5 or 6 means that replacing one solid with another
                                // keeps the Nearest choice. A bound switching to a solid starts at
                                // kind 5, which reads as Nearest false.
                                if (!m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound1, 5) && !m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound1, 6))
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound1, 7);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound1, 5);
                                }
                                m_pExtrusion.SetParentGeometry(new IntPtr(BoundParentId1), value, new IntPtr(1));
                            }
                            else
                            {
                                if (!m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound2, 5) && !m_pExtrusion.ExtrudOperSet->HaveParent(ParentType.eParentSweepBound2, 6))
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound2, 7);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound2, 5);
                                }
                                m_pExtrusion.SetParentGeometry(new IntPtr(BoundParentId2), value, new IntPtr(1));
                            }
                        }
                        else if (value is ModelFace)
                        {
                            if (m_nBound == 1)
                            {
                                // A face is stored as a reference through SetParent rather than as
                                // geometry, which is why the getter reads kind 1 bounds with
                                // GetParentTopol.
                                m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound1, 7);
                                m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound1, 1);
                                m_pExtrusion.SetParent(new IntPtr(BoundParentId1), ((ModelFace)value).Reference, new IntPtr(1));
                            }
                            else
                            {
                                m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound2, 7);
                                m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound2, 1);
                                m_pExtrusion.SetParent(new IntPtr(BoundParentId2), ((ModelFace)value).Reference, new IntPtr(1));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Whether the nearest side of the bounding solid is used.
            /// </summary>
            public unsafe bool Nearest
            {
                get
                {
                    // Nearest is true only when kind 6 is set. A detached bound always reports
                    // false.
                    if (m_pExtrusion != null)
                    {
                        if (m_nBound == 1)
                        {
                            bool value = m_pExtrusion.ExtrudOperGet->HaveParent(ParentType.eParentSweepBound1, 6);
                            GC.KeepAlive(this);
                            return value;
                        }
                        else
                        {
                            bool value = m_pExtrusion.ExtrudOperGet->HaveParent(ParentType.eParentSweepBound2, 6);
                            GC.KeepAlive(this);
                            return value;
                        }
                    }
                    else
                    {
                        GC.KeepAlive(this);
                        return false;
                    }
                }

                set
                {
                    if (m_pExtrusion != null)
                    {
                        if (m_nBound == 1)
                        {
                            // Acts only when the bound already holds a solid, that is kind 5 or 6;
                            // for any other kind, or for a detached bound, the assignment changes
                            // nothing. Example: setting true on a solid bound at kind 5 clears 5
                            // and adds 6.
                            if (m_pExtrusion.ExtrudOperGet->HaveParent(ParentType.eParentSweepBound1, 6) || m_pExtrusion.ExtrudOperGet->HaveParent(ParentType.eParentSweepBound1, 5))
                            {
                                if (value)
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound1, 5);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound1, 6);
                                }
                                else
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound1, 6);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound1, 5);
                                }
                            }
                        }
                        else
                        {
                            if (m_pExtrusion.ExtrudOperGet->HaveParent(ParentType.eParentSweepBound2, 6) || m_pExtrusion.ExtrudOperGet->HaveParent(ParentType.eParentSweepBound2, 5))
                            {
                                if (value)
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound2, 5);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound2, 6);
                                }
                                else
                                {
                                    m_pExtrusion.ExtrudOperSet->ClearParent(ParentType.eParentSweepBound2, 6);
                                    m_pExtrusion.ExtrudOperSet->AddParent(ParentType.eParentSweepBound2, 5);
                                }
                            }
                        }
                    }

                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Lets a Geometry be assigned directly to Bound1 or Bound2. The geometry becomes a
            /// detached Bound, whose Item the property setter then copies.
            /// </summary>
            public static implicit operator Bound(Geometry.Geometry pBound)
            {
                return new Bound(pBound);
            }

            /// <summary>
            /// Detached bound: holds the geometry itself, with no extrusion and bound number 0.
            /// </summary>
            public Bound(Geometry.Geometry pBound)
            {
                m_pExtrusion = null;
                m_pBound = pBound;
                m_nBound = 0;
            }

            /// <summary>
            /// Attached bound: stores no geometry itself and goes to the extrusion's operator for
            /// every read and write. nBound 1 is the first bound; anything else is the second.
            /// </summary>
            public Bound(BoundedExtrusion pExtrusion, int nBound)
            {
                m_pExtrusion = pExtrusion;
                m_pBound = null;
                m_nBound = nBound;
            }

            /// <summary>
            /// Drops only the managed reference; the operator's parent records are untouched.
            /// </summary>
            private void ClearBound()
            {
                m_pBound = null;
            }

            /// <summary>
            /// Releases the boundary.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Only the managed path releases anything. For an attached bound m_pBound is
                // already null, so disposing it has no effect.
                if (disposing)
                    ClearBound();
            }
            /// <inheritdoc />
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
