/*
 * Wraps a native fill-hole operation. The outer class turns its handle into typed native pointers
 * through HandleForGet and HandleForSet. The nested ContourArray, Contour and EdgesArray views
 * store only the owning FillHole and integer indices, so every read or write goes straight to the
 * native object. A contour is addressed by its index, and an edge by its contour index plus its
 * edge index. Views keep the index they were created with, so they are not re-bound after RemoveAt
 * or Clear. Per-contour settings map managed enums to native FILL_ values in both directions and
 * throw InvalidEnumArgumentException for any value they do not map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using SelroLia.Model.Model3D.Geometry;
using Element = SelroLia.Model.Model3D.Modeler.Element;

namespace SelroLia.Model.Model3D
{
	[System.Obsolete("This class is obsolete and will be removed. Please use 'FillHoleOperation' class.")]
	public partial class FillHole : Operation
	{
		public partial class Contour 
		{
			/// <summary>
			/// Builds a new EdgesArray for this contour on every access, so its enumeration cursor
			/// always starts at -1.
			/// </summary>
			private EdgesArray Edges 
			{
				get
				{
					return new EdgesArray( this.m_pOperation, this.m_nContour );
				}
			}

			/// <summary>
			/// The native and managed names differ: FILL maps to TrimToSheet and CUT maps to
			/// CreatePatch. The getter and setter use the same pairs, so a value read back after it
			/// is set comes back unchanged.
			/// </summary>
			unsafe private FillHole.FillMethodType FillMethod 
			{
				get 
				{
					switch ( NativeMethods.GetFillHoleMethod(OperationGet, m_nContour) )
					{
						case NativeMethods.FILL_METHOD.TRIM_TO_HOLE:
							return FillHole.FillMethodType.TrimToHole;
						case NativeMethods.FILL_METHOD.FILL:
							return FillHole.FillMethodType.TrimToSheet;
						case NativeMethods.FILL_METHOD.CUT:
							return FillHole.FillMethodType.CreatePatch;
						default:
							// Thrown when the native side reports a method value this mapping does
							// not cover.
							throw new InvalidEnumArgumentException();
					}
				}

				set 
				{
					switch ( value ) 
					{
						case FillHole.FillMethodType.TrimToHole:
							NativeMethods.SetFillHoleMethod(OperationSet, m_nContour, NativeMethods.FILL_METHOD.TRIM_TO_HOLE);
							break;
						case FillHole.FillMethodType.TrimToSheet:
							NativeMethods.SetFillHoleMethod(OperationSet, m_nContour, NativeMethods.FILL_METHOD.FILL);
							break;
						case FillHole.FillMethodType.CreatePatch:
							NativeMethods.SetFillHoleMethod(OperationSet, m_nContour, NativeMethods.FILL_METHOD.CUT);
							break;
						default:
							throw new InvalidEnumArgumentException();
					}
					// Keeps this Contour reachable until the native setter has returned.
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// PREFER_PLAIN and PLAIN_ONLY on the native side map to PreferPlane and PlaneOnly.
			/// Reads use OperationGet and writes use OperationSet.
			/// </summary>
			unsafe private FillHole.FillPreferenceModeType FillPreferenceMode 
			{
				get 
				{
					switch( NativeMethods.GetFillPreferenceMode(OperationGet, m_nContour) ) 
					{
						case NativeMethods.FILL_PREFERENCE_MODE.SMOOTH:
							return FillHole.FillPreferenceModeType.Smooth;
						case NativeMethods.FILL_PREFERENCE_MODE.PREFER_PLAIN:
							return FillHole.FillPreferenceModeType.PreferPlane;
						case NativeMethods.FILL_PREFERENCE_MODE.PLAIN_ONLY:
							return FillHole.FillPreferenceModeType.PlaneOnly;
						default:
							throw new InvalidEnumArgumentException();
					}
				}
				set 
				{
					switch ( value ) 
					{
						case FillHole.FillPreferenceModeType.Smooth:
							NativeMethods.SetFillPreferenceMode(OperationSet, m_nContour, NativeMethods.FILL_PREFERENCE_MODE.SMOOTH);
							break;
						case FillHole.FillPreferenceModeType.PreferPlane:
							NativeMethods.SetFillPreferenceMode(OperationSet, m_nContour, NativeMethods.FILL_PREFERENCE_MODE.PREFER_PLAIN);
							break;
						case FillHole.FillPreferenceModeType.PlaneOnly:
							NativeMethods.SetFillPreferenceMode(OperationSet, m_nContour, NativeMethods.FILL_PREFERENCE_MODE.PLAIN_ONLY);
							break;
						default:
							throw new InvalidEnumArgumentException();
					}
					GC.KeepAlive(this);
				}

			}

			/// <summary>
			/// Only two topologies are mapped, so any other native value makes the getter throw.
			/// </summary>
			unsafe private FillHole.FillTopologyType FillTopology 
			{
				get 
				{
					switch ( NativeMethods.GetFillTopology(OperationGet, m_nContour) ) 
					{
						case NativeMethods.FILL_TOPOLOGY.MULTIPLE:
							return FillHole.FillTopologyType.Multiple;
						case NativeMethods.FILL_TOPOLOGY.MINIMAL:
							return FillHole.FillTopologyType.Minimal;
						default:
							throw new InvalidEnumArgumentException();
					}
				}
				set 
				{
					switch ( value ) 
					{
						case FillHole.FillTopologyType.Multiple:
							NativeMethods.SetFillTopology(OperationSet, m_nContour, NativeMethods.FILL_TOPOLOGY.MULTIPLE);
							break;
						case FillHole.FillTopologyType.Minimal:
							NativeMethods.SetFillTopology(OperationSet, m_nContour, NativeMethods.FILL_TOPOLOGY.MINIMAL);
							break;
						default:
							throw new InvalidEnumArgumentException();
					}
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Does no bounds check. ContourArray's indexer validates the index before creating a
			/// Contour.
			/// </summary>
			internal Contour( FillHole pOperation, int nContour ) 
			{
				this.m_pOperation = pOperation;
				this.m_nContour = nContour;
			}

			private FillHole m_pOperation;
			private int m_nContour;

			/// <summary>
			/// Reads the pointer from the owning FillHole's HandleForGet, so the contour reads from
			/// that operation's live native state.
			/// </summary>
			unsafe internal SelroLia.NativeMethods.FillHole* OperationGet
			{
				get 
				{
					SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)this.m_pOperation.HandleForGet; 
					GC.KeepAlive(this);

					return result;
				}
			}

			/// <summary>
			/// Setters go through HandleForSet, and getters go through OperationGet.
			/// </summary>
			unsafe internal SelroLia.NativeMethods.FillHole* OperationSet
			{
				get 
				{
					SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)this.m_pOperation.HandleForSet; 
					GC.KeepAlive(this);

					return result;
				}
			}
		} 

		public partial class ContourArray : IEnumerator , IEnumerable
		{
			/// <summary>
			/// Asks the native side on every call, so the count reflects contours added or removed
			/// through any view.
			/// </summary>
			unsafe public int Count
			{
				get
				{
					int result = NativeMethods.GetFillCount(OperationGet);
					GC.KeepAlive(this);

					return result;
				}
			}

			/// <summary>
			/// Inserts at the position equal to the current count, so it appends. For example, with
			/// 3 contours the new one goes to index 3.
			/// </summary>
			unsafe public void Add()
			{
				NativeMethods.AddFillContour(OperationSet, NativeMethods.GetFillCount(OperationGet));
				GC.KeepAlive(this);
			}

			/// <summary>
			/// An out-of-range index is ignored without an exception.
			/// </summary>
			unsafe public void RemoveAt( int index )
			{
				if ( (index >= 0) && (index < this.Count) )
				{
					NativeMethods.RemoveFillContour(OperationSet, index);
					GC.KeepAlive(this);
				}
			}

			unsafe public void Clear()
			{
				NativeMethods.ClearFillContours(OperationSet);
				GC.KeepAlive(this);
			}
      
			/// <summary>
			/// The cursor starts at -1 so that the first MoveNext lands on index 0.
			/// </summary>
			internal ContourArray( FillHole _object ) 
			{
				this.m_pOperation = _object;
				this.m_nElement = -1;
			}

			private FillHole m_pOperation;
			private int m_nElement;
      
			/// <summary>
			/// Returns a new ContourArray, so each foreach gets its own cursor and this instance's
			/// m_nElement is not disturbed.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return new ContourArray( this.m_pOperation );
			}

			/// <summary>
			/// Goes through the indexer, so it is null before the first MoveNext or after the end.
			/// </summary>
			public virtual object Current
			{
				get 
				{
					return this[this.m_nElement];
				}
			}

			/// <summary>
			/// Increments the cursor first and then checks it against the live native count. With 2
			/// contours the calls give 0 true, 1 true, 2 false. Further calls keep incrementing and
			/// keep returning false.
			/// </summary>
			unsafe public virtual bool MoveNext()
			{
				this.m_nElement++;
				return ( this.m_nElement >= 0 ) && ( this.m_nElement < NativeMethods.GetFillCount(OperationGet) );
			}
      
			public virtual void Reset()
			{
				this.m_nElement = -1;
			}

			/// <summary>
			/// Returns a new Contour view for a valid index and null otherwise, never throwing.
			/// </summary>
			public Contour this[int index] 
			{
				get 
				{
					return ( ( index >= 0 ) && ( index < this.Count ) ) ? new Contour(this.m_pOperation, index) : null;
				}
			}

			unsafe internal SelroLia.NativeMethods.FillHole* OperationGet
			{
				get 
				{
					SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)this.m_pOperation.HandleForGet; 
					GC.KeepAlive(this);

					return result;
				}
			}

			unsafe internal SelroLia.NativeMethods.FillHole* OperationSet
			{
				get 
				{
					SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)this.m_pOperation.HandleForSet; 
					GC.KeepAlive(this);

					return result;
				}
			}
		}

		public partial class EdgesArray : IEnumerator , IEnumerable
		{
			/// <summary>
			/// Returns the number of edges in the contour at m_nContour, read from the native side
			/// on each call.
			/// </summary>
			unsafe public int Count
			{
				get
				{
					int result = NativeMethods.GetContourCount(OperationGet, this.m_nContour);
					GC.KeepAlive(this);

					return result;
				}
			}

			/// <summary>
			/// Appends the edge at index Count by passing the native handle of the edge's
			/// reference.
			/// </summary>
			unsafe public void Add( ModelEdge item )
			{
				NativeMethods.AddEdgeToContour(OperationSet, this.m_nContour, this.Count, item.Reference.HandleForSet);
				GC.KeepAlive(this);
			}

			/// <summary>
			/// An out-of-range index is ignored without an exception.
			/// </summary>
			unsafe public void RemoveAt( int index )
			{
				if ( (index >= 0) && (index < this.Count) )
				{
					NativeMethods.RemoveEdgeFromContour(OperationSet, this.m_nContour, index);
					GC.KeepAlive(this);
				}
			}

			unsafe public void Clear()
			{
				NativeMethods.ClearContourEdges(OperationSet, this.m_nContour);
				GC.KeepAlive(this);
			}

			/// <summary>
			/// The contour index is fixed for this view's lifetime, and the cursor starts at -1.
			/// </summary>
			internal EdgesArray( FillHole _object  , int nContour) 
			{
				this.m_pOperation = _object;
				this.m_nContour = nContour;
				this.m_nElement = -1;
			}

			private FillHole m_pOperation;
			private int m_nContour;
			private int m_nElement;

			/// <summary>
			/// Returns a new view on the same contour, so each enumeration has its own cursor.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return new EdgesArray( this.m_pOperation, this.m_nContour );
			}

			public virtual Object Current
			{
				get 
				{
					return this[this.m_nElement];
				}
			}

			/// <summary>
			/// Same cursor pattern as ContourArray. The bound is re-read through Count on every
			/// step.
			/// </summary>
			public virtual bool MoveNext()
			{
				this.m_nElement++;
				return ( this.m_nElement >= 0 ) && ( this.m_nElement < this.Count );
			}

			public virtual void Reset()
			{
				this.m_nElement = -1;
			}

			/// <summary>
			/// Returns null when the index is out of range, or when the native handle does not
			/// resolve to a TopolReference. Otherwise it wraps the reference in a new ModelEdge.
			/// </summary>
			unsafe public ModelEdge this[int index] 
			{
				get
				{
					ModelEdge result = null;
					if ( ( index >= 0 ) && ( index < this.Count ) )
					{
						TopolReference reference = ModelObject.FromHandle(NativeMethods.GetContourEdge(OperationGet, this.m_nContour, index)) as TopolReference;
						if ( reference != null )
							result = new ModelEdge(reference);
					}
					GC.KeepAlive(this);

					return result;
				}

				// A null value or an out-of-range index is ignored, and nothing is written.
				set 
				{
					if ( ( index >= 0 ) && ( index < this.Count ) && ( value != null ) )
						NativeMethods.SetContourEdge(OperationSet, this.m_nContour, index, value.Reference.HandleForGet);

					GC.KeepAlive(this);
				}
			}

			unsafe internal SelroLia.NativeMethods.FillHole* OperationGet
			{
				get 
				{
					SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)this.m_pOperation.HandleForGet; 
					GC.KeepAlive(this);

					return result;
				}
			}

			unsafe internal SelroLia.NativeMethods.FillHole* OperationSet
			{
				get 
				{
					SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)this.m_pOperation.HandleForSet; 
					GC.KeepAlive(this);

					return result;
				}
			}
		}

		/// <summary>
		/// fAddToContainer is passed through unchanged to Operation.
		/// </summary>
		internal FillHole(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer) { }

		public enum FillMethodType
		{
			TrimToHole,
			TrimToSheet,
			CreatePatch
		}

		public enum FillPreferenceModeType
		{
			Smooth,
			PreferPlane,
			PlaneOnly
		}

		public enum FillTopologyType
		{
			Multiple,
			Minimal
		}
		
		/// <summary>
		/// Reads and writes go straight to the native operation on each access.
		/// </summary>
		unsafe public bool AttachFlag
		{
			get
			{
				bool result = NativeMethods.GetFillHoleAttach(OperationGet);
				GC.KeepAlive(this);

				return result;
			}

			set
			{
				NativeMethods.SetFillHoleAttach(OperationSet, value, true);
				GC.KeepAlive(this);
			}
		}

		public override ObjectType GroupType
		{
			get { return ObjectType.FillHole; }
		}
    
		/// <summary>
		/// Casts the base handle for reading. The nested views reach the same handle through
		/// m_pOperation.
		/// </summary>
		unsafe private SelroLia.NativeMethods.FillHole* OperationGet
		{
			get
			{
				SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)HandleForGet; 
				GC.KeepAlive(this);

				return result;
			}
		}

		/// <summary>
		/// Write access goes through HandleForSet instead of HandleForGet.
		/// </summary>
		unsafe private SelroLia.NativeMethods.FillHole* OperationSet
		{
			get
			{
				SelroLia.NativeMethods.FillHole* result = (SelroLia.NativeMethods.FillHole*)HandleForSet; 
				GC.KeepAlive(this);

				return result;
			}
		}

	}
}
