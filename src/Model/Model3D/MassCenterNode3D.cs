/*
 * Exposes a mass-center node's operations as a lazily created OperationsArray that is its own
 * enumerator. The public constructor marks the native data with NodeType.MassCenter. The array
 * keeps a back-reference to its node and walks it with one shared cursor, so a new GetEnumerator
 * call restarts any enumeration already in progress.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Features;
using SelroLia.Model.Model3D;
using SelroLia.Reflection;

namespace SelroLia.Model.Model3D
{
	public partial class MassCenterNode3D : Node3D
	{
		/// <summary>
		/// Created on first read and then cached, so every caller gets the same array and shares
		/// its cursor.
		/// </summary>
		public MassCenterNode3D.OperationsArray Operations
		{
			get
			{
				MassCenterNode3D.OperationsArray result;
				if ((result = this.m_pOperations) == null)
				{
					result = (this.m_pOperations = new MassCenterNode3D.OperationsArray(this));
				}
				return result;
			}
		}

		public unsafe MassCenterNode3D(Document document) : base(document)
		{
			this.m_pOperations = null;
			Module1.qmo(this.Node3DSet, global::NodeType.MassCenter, false);
			GC.KeepAlive(this);
		}

		internal MassCenterNode3D(IntPtr Handle) : base(Handle)
		{
			this.m_pOperations = null;
		}

		public partial class OperationsArray : IEnumerable, IEnumerator
		{
			/// <summary>
			/// Returns the array itself after Reset, so two nested foreach loops over Operations
			/// move the same cursor.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				Reset();
				return this;
			}

			/// <exception cref="T:System.IndexOutOfRangeException">Идексатор вышел за границы массива.</exception>
			public virtual object Current
			{
				get
				{
					// Reading Current before the first MoveNext uses index -1, which leads to the
					// documented out-of-range exception.
					return this[this.m_nElement];
				}
			}

			[return: MarshalAs(UnmanagedType.U1)]
			public virtual bool MoveNext()
			{
				int num = this.m_nElement + 1;
				this.m_nElement = num;
				// From Reset's -1, the first call gives 0 and returns true only if Length > 0; at
				// int.MaxValue the increment wraps negative and the num >= 0 check returns false.
				return num >= 0 && this.m_nElement < this.Length;
			}

			public virtual void Reset()
			{
				this.m_nElement = -1;
			}

			internal OperationsArray(MassCenterNode3D pObject)
			{
				this.m_pNode3D = pObject;
			}
		}
	}
}
