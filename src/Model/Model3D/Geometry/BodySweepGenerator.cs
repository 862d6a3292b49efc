/*
 * Holds the settings for sweeping a profile body along a path body. It keeps a lazily built set of
 * ignorable vertices, twist and scale laws, and a pointer to a native options block, and it
 * releases native state on disposal. Each law can hold a discrete table of vertices paired with
 * values. An Association is a view of one row of that table: it reads through to the table and
 * writes back on every set. Twist, Scale and Ignorable are each created on first access, and that
 * same instance is returned afterward.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.ExceptionServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> by sweeping a profile along a path.
	/// </summary>
	public partial class SweepGenerator : BodyGenerator, IDisposable
	{
		#region Объявления вложенных классов

		public partial class IgnorableVertices : IEnumerator, IEnumerable
		{
			/// <summary>
			/// Enumeration cursor. A value of -1 means before the first element, as set by the
			/// constructor and by Reset.
			/// </summary>
			internal int m_nElement;
			internal SweepGenerator m_pSweep;

			internal Vertex[] m_pIgnorableVertices;


			internal IgnorableVertices(SweepGenerator sweep)
			{
				m_nElement = -1;
				m_pSweep = null;
				m_pIgnorableVertices = null;
			}

			/// <summary>
			/// Rewinds and returns this same object as the enumerator, so every enumeration of one
			/// instance shares a single cursor.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				Reset();
				return this;
			}

			public virtual object Current
			{
				get
				{
					// Casts the cursor to an unsigned index. Read before the first MoveNext, the
					// cursor is -1, which becomes UInt32.MaxValue.
					return this[(UInt32)this.m_nElement];
				}
			}

			public virtual void Reset()
			{
				m_nElement = -1;
			}

		}

		public partial class Law
		{
			internal SweepGenerator m_pSweep;
			/// <summary>
			/// True for the law built by the Twist getter and false for the one built by the Scale
			/// getter.
			/// </summary>
			internal bool m_bTwist;

			/// <summary>
			/// Created on the first read of LawSet while the law type is Discrete, and reused after
			/// that.
			/// </summary>
			internal Discrete m_pDiscrete;

			internal Law(SweepGenerator sweep, bool twist)
			{
				m_pSweep = sweep;
				m_bTwist = twist;
				m_pDiscrete = null;
			}

		/// <summary>
		/// Describes a discrete laws model.
		/// </summary>
		public partial class Discrete : IEnumerator, IEnumerable
		{
			internal int m_nElement;
			internal Law m_pLaw;

			/// <summary>
			/// Vertex column of the law table. Only the indexer setter grows it, and it resizes it
			/// together with the value column.
			/// </summary>
			internal Vertex[] m_pVertices;

			internal Discrete(Law law)
			{
				m_nElement = -1;
				m_pLaw = null;
				m_pVertices = null;
			}

			public partial class Association : ICloneable
			{
				/// <summary>
				/// When set, this association is a live view of row m_nIndex in that table; when
				/// null, it is a detached pair held in m_pVertex and m_dValue.
				/// </summary>
				private Discrete m_pDiscrete;
				private UInt32 m_nIndex;

				private Vertex m_pVertex;
				private double m_dValue;

				/// <summary>
				/// Binds to a table row without copying anything; the vertex and value are read
				/// from the table when asked for.
				/// </summary>
				internal Association
				(
				Discrete pDiscrete,
				UInt32 index
				)
				{
					m_pDiscrete = pDiscrete;
					m_nIndex = index;
					m_pVertex = null;
					m_dValue = 0.0;
				}

				/// <summary>
				/// Builds a detached pair; UInt32.MaxValue marks the row index as unused.
				/// </summary>
				public Association
				(
				Vertex vertex,
				double value
				)
				{
					m_pDiscrete = null;
					m_nIndex = UInt32.MaxValue;
					m_pVertex = vertex;
					m_dValue = value;
				}

				public Vertex Vertex
				{
					get
					{
						// For a bound view, refreshes the cached vertex from the table row, so
						// later changes to the table are seen here.
						var p = m_pDiscrete;
						if (p != null)
						{
							m_pVertex = p.m_pVertices[m_nIndex];
						}
						return m_pVertex;
					}
					set
					{
						m_pVertex = value;

						// Writing through a bound view stores the whole association back through
						// the indexer, which grows the table if the row is past its end.
						var p = m_pDiscrete;
						if (p != null)
						{
							p[m_nIndex] = this;
						}
					}
				}

				public double Value
				{
					// No getter exists; for a bound view the current value is pulled from the
					// table by Clone.
					set
					{
						m_dValue = value;

						var p = m_pDiscrete;
						if (p != null)
						{
							p[m_nIndex] = this;
						}
					}
				}

				/// <summary>
				/// Returns a detached copy. A bound view first pulls the current value from its
				/// row, so edits to the clone never reach the table.
				/// </summary>
				public virtual object Clone()
				{
					var p = m_pDiscrete;
					if (p != null)
					{
						m_dValue = p.m_pValues[m_nIndex];
					}
					return new Association(Vertex, m_dValue);
				}
			}

			/// <summary>
			/// Reading only creates a bound view and never checks the index. Writing grows both
			/// columns to index + 1 when needed. For example, setting index 4 on a 2-row table
			/// resizes it to 5 rows, leaving rows 2 and 3 with a null vertex and 0.0.
			/// </summary>
			public Association this[UInt32 index]
			{
				get
				{
					return new Association(this, index);
				}
				set
				{
					if (m_pVertices == null || index >= m_pVertices.Length)
					{
						Array.Resize(ref m_pVertices, (int)index + 1);
						Array.Resize(ref m_pValues, (int)index + 1);
					}
					m_pVertices[index] = value.AssociatedVertex;
					m_pValues[index] = value.AssociatedValue;
				}
			}



			public virtual IEnumerator GetEnumerator()
			{
				Reset();
				return this;
			}

			public virtual object Current
			{
				get
				{
					UInt32 index = (UInt32)m_nElement;
					return new Association(this, index);
				}
			}

			public virtual bool MoveNext()
			{
				// Advances first, then compares against Length. On an empty table the first call
				// moves to 0 and returns false.
				int next = ++m_nElement;
				return next >= 0 && (UInt32)next < this.Length;
			}

			public virtual void Reset()
			{
				m_nElement = -1;
			}
		}

		public enum LawTypeSet
		{
			None = 0,
			Discrete = 1,
			Curve = 2,
			Inv = 3
		}

		/// <summary>
		/// Returns null unless the law type is Discrete; otherwise it creates the table once and
		/// returns that instance from then on.
		/// </summary>
		public Discrete LawSet
		{
			get
			{
				if (LawType != LawTypeSet.Discrete)
				{
					return null;
				}
				if (m_pDiscrete == null)
				{
					m_pDiscrete = new Discrete(this);
				}
				return m_pDiscrete;
			}
		}

		}
		public enum ScaleTypeSet
		{
			Posn = 0,
			Size = 1,
			Both = 2
		}

		public enum AlignmentType
		{
			Normal = 0,
			Parallel = 1
		}

		public enum TopologyFormType
		{
			Minimal = 0,
			Columns = 1,
			Grid = 2
		}
		#endregion

		#region Внутренние данные


		private Body m_pProfile;
		private Body m_pPath;
		private Vertex m_pStart;

			private IgnorableVertices m_pIgnorableVertices;

		private Law m_pTwist;
		private Law m_pScale;
		private unsafe PK_BODY_make_swept_body_o_s* m_pOptions;
		#endregion Внутренние данные

		public IgnorableVertices Ignorable
		{
			get
			{
				if (m_pIgnorableVertices == null)
				{
					m_pIgnorableVertices = new IgnorableVertices(this);
				}
				return m_pIgnorableVertices;
			}
		}

		/// <summary>
		/// Built with twist = true on first access.
		/// </summary>
		public Law Twist
		{
			get
			{
				if (m_pTwist == null)
				{
					m_pTwist = new Law(this, true);
				}
				return m_pTwist;
			}
		}

		/// <summary>
		/// Built with twist = false on first access.
		/// </summary>
		public Law Scale
		{
			get
			{
				if (m_pScale == null)
				{
					m_pScale = new Law(this, false);
				}
				return m_pScale;
			}
		}

		/// <summary>
		/// Explicit disposal runs CloseSweepGenerator, and the finalizer path runs
		/// FinalizeSweepGenerator. In both paths the base Dispose is called from a finally block,
		/// so base cleanup still runs if the native release throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					CloseSweepGenerator();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}

			try
			{
				this.FinalizeSweepGenerator();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
