/*
 * Sweeps a profile body along a path body. The constructor stores the inputs and allocates a
 * 256-byte native options block. Run copies the start vertex, the ignorable vertices and the
 * optional twist and scale laws into that block, calls the kernel, and hands the resulting body to
 * AddRunResult. Vertex lists reach native code as arrays of topology handles, with null vertices
 * sent as 0. CloseSweepGenerator frees the options block.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	public partial class SweepGenerator
	{
		public unsafe SweepGenerator(ProxyObject3D @object, Body profile, Body path, Vertex start)
			: base(@object)
		{
			// l_ stays false if a step throws, and the finally then runs the base cleanup.
			bool l_ = false;
			try
			{
				m_pProfile = profile;
				m_pPath = path;
				m_pStart = start;
				m_pIgnorableVertices = null;
				m_pTwist = null;
				m_pScale = null;
				m_pOptions = (PK_BODY_make_swept_body_o_s*)Module1.@new(256UL);
				l_ = true;
			}
			finally
			{
				if (l_ == false)
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			// A missing start vertex is passed as handle 0.
			Module1.SweepGenerator_SetStart(m_pOptions, m_pStart != null ? m_pStart.GetNativeTopol() : 0);
			int[] ignorable = Handles(m_pIgnorableVertices != null ? m_pIgnorableVertices.m_pIgnorableVertices : null);
			// The array is pinned only for the native call. An empty array pins to a null pointer,
			// which is passed with length 0.
			fixed (int* pIgnorable = ignorable)
			{
				Module1.SweepGenerator_SetIgnorable(m_pOptions, pIgnorable, ignorable.Length);
			}
			// Each law is sent on its own with its m_bTwist flag; a null law is skipped and leaves
			// the options as they were.
			SetLaw(m_pTwist);
			SetLaw(m_pScale);
			int body = Module1.SweepGenerator_Run(Manager, m_pProfile.BodyHandle, m_pPath.BodyHandle, m_pOptions);
			return AddRunResult(body);
		}

		private static int[] Handles(Vertex[] vertices)
		{
			// A null array gives an empty one, and each null entry gives 0. For example, {v1,
			// null} becomes {handle of v1, 0}.
			return vertices == null ? new int[0] : vertices.Select(vertex => vertex != null ? vertex.GetNativeTopol() : 0).ToArray();
		}

		private unsafe void SetLaw(Law law)
		{
			if (law == null)
				return;
			Law.Discrete set = law.LawSet;
			int[] vertices = Handles(set != null ? set.m_pVertices : null);
			// Only the vertex count is passed as the length, so the values array is read in step
			// with the vertices. A missing set pins both arrays as null with count 0.
			fixed (int* pVertices = vertices)
			fixed (double* pValues = set != null ? set.m_pValues : null)
			{
				Module1.SweepGenerator_SetLaw(m_pOptions, law.m_bTwist, (int)law.LawType, pVertices, pValues, vertices.Length);
			}
		}

		unsafe private void CloseSweepGenerator()
		{
			// The null check turns a second call into a no-op.
			if (m_pOptions != null)
			{
				Module1.delete(m_pOptions, 256UL);
				m_pOptions = null;
			}
			GC.KeepAlive(this);
		}

		private void FinalizeSweepGenerator()
		{
			CloseSweepGenerator();
		}

		public partial class IgnorableVertices
		{
			public Vertex this[UInt32 index]
			{
				get
				{
					// Reading past the end gives null. The setter grows the array to index + 1, so
					// assigning index 5 on an empty list gives 6 slots with 0 to 4 null.
					return index < Length ? m_pIgnorableVertices[index] : null;
				}
				set
				{
					if (m_pIgnorableVertices == null || index >= m_pIgnorableVertices.Length)
					{
						Array.Resize(ref m_pIgnorableVertices, (int)index + 1);
					}
					m_pIgnorableVertices[index] = value;
				}
			}

			public UInt32 Length
			{
				get
				{
					return m_pIgnorableVertices == null ? 0u : (UInt32)m_pIgnorableVertices.Length;
				}
			}

			public virtual bool MoveNext()
			{
				// The cursor advances before the test, and the method returns false once it
				// reaches Length.
				int next = ++m_nElement;
				return next >= 0 && (UInt32)next < this.Length;
			}
		}

		public partial class Law
		{
			internal LawTypeSet m_LawType;

			public LawTypeSet LawType
			{
				get
				{
					return m_LawType;
				}
				set
				{
					m_LawType = value;
				}
			}

			public partial class Discrete
			{
				internal double[] m_pValues;

				public UInt32 Length
				{
					get
					{
						// Counts vertices only; the values array is not consulted.
						return m_pVertices == null ? 0u : (UInt32)m_pVertices.Length;
					}
				}

				public partial class Association
				{
					internal Vertex AssociatedVertex
					{
						get
						{
							return m_pVertex;
						}
					}

					internal double AssociatedValue
					{
						get
						{
							return m_dValue;
						}
					}
				}
			}
		}
	}
}
