/*
 * Wraps a native shell operation. Getters read through HandleForGet and setters write through
 * HandleForSet. Boolean options are kept either directly on the operation or as flags 1, 2 and 8
 * of the ShellAttrib found for this object. Pierce faces are exposed by a nested collection that
 * is both the enumerable and its own enumerator. Every access to PierceFaces creates a new
 * collection.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

#pragma warning disable 1591 // missing documentation

namespace SelroLia.Model.Model3D
{
	public partial class Shell : Operation
	{

		#region Вспомогательные классы коллекций, внедренные в класс операции.

		public partial class PierceFacesArray : IEnumerator, IEnumerable
		{
			#region Открытые и внутренние методы, которые вызываются для реализации методов интерфейсов, которые нельзя вызвать из класса-родителя.

			// Реализация метода интерфейса "IEnumerable".
			public virtual IEnumerator GetEnumerator()
			{
				// Because the array is its own enumerator, two loops over one instance share a
				// single cursor, and calling GetEnumerator restarts both.
				Reset();
				return this;
			}

			#endregion

			#region Реализация свойства интерфейса "IEnumerator".

			public virtual Object Current
			{
				get
				{
					// Before the first MoveNext or after the last, m_nElement is out of range, so
					// the indexer returns null instead of throwing.
					return this[m_nElement];
				}
			}

			#endregion

			#region Реализация методов интерфейса "IEnumerator".

			// Перейти к следующему элементу.
			public virtual bool MoveNext()
			{
				// Count is read again from the native operation on every step. Example: with 3
				// faces, calls return true at indexes 0, 1 and 2 and false at 3. Faces added or
				// removed during the loop change where it stops.
				return (++m_nElement >= 0 && m_nElement < Count);
			}

			// Установить номер текущего элемента в начальное значение.
			public virtual void Reset()
			{
				m_nElement = -1;
			}

			#endregion

			#region Внутренние методы и свойства.

			internal unsafe ShellOper *OperationGet
			{
				get
				{
					// Reads through the owning Shell's HandleForGet; OperationSet below does the
					// same through HandleForSet.
					var res = ( ShellOper * ) m_pOperation.HandleForGet;
					GC.KeepAlive( this );
					return res;
				}
			}

			internal unsafe ShellOper *OperationSet
			{
				get
				{
					var res = ( ShellOper * ) m_pOperation.HandleForSet;
					GC.KeepAlive( this );
					return res;
				}
			}

			internal PierceFacesArray( Shell oper )
			{
				m_pOperation = oper;
				m_nElement = -1;
			}

			private Shell m_pOperation;
			private int m_nElement;

			public unsafe int Count
			{
				get
				{
					int resBL = Module1.ShellOper_GetPierceFaceCount( OperationGet );
					GC.KeepAlive( this );
					return resBL;
				}
			}

			public unsafe SelroLia.Model.Model3D.Geometry.ModelFace this[int index]
			{
				get
				{
					SelroLia.Model.Model3D.Geometry.ModelFace resBL = null;
					if ( index >= 0 && index < Count )
					{
						// The native face is resolved to a ModelObject. If that object is not a
						// TopolReference, the item is null rather than an exception.
						TopolReference reference = ModelObject.FromHandle( (IntPtr)Module1.ShellOper_GetPierceFace( OperationGet, index ) ) as TopolReference;
						if ( reference != null )
							resBL = new SelroLia.Model.Model3D.Geometry.ModelFace( reference );
					}
					GC.KeepAlive( this );
					return resBL;
				}
			}

			#endregion
		}
		#endregion

		#region Открытые и внутренние свойства.


		/// <summary>
		/// Each access builds a new array with its own cursor starting at -1, so separate loops
		/// over PierceFaces do not interfere.
		/// </summary>
		public Shell.PierceFacesArray PierceFaces { get { return new Shell.PierceFacesArray( this ); } }

		public unsafe Operation SourceOperation
		{
			get
			{
				// The as-cast gives null if the native source object does not map to an Operation.
				var resBL = ModelObject.FromHandle((IntPtr)Module1.ShellOper_GetSourceOperation( ShellOperGet )) as Operation;
				GC.KeepAlive( this );
				return resBL;
			}
		}
		public override ObjectType GroupType { get { return ObjectType.Shell; } }

		public unsafe void RemoveOffsetFace( int faceIndex )
		{
			ShellOper *shellOper = ShellOperSet;
			// The offset face is first looked up by index, then passed to removal. faceIndex gets
			// no range check here.
			IdentifyElem *identifyElem = Module1.ShellOper_GetOffsetFace( ShellOperSet, faceIndex );
			Module1.ShellOper_RemoveOffsetFace( shellOper, identifyElem );
			GC.KeepAlive( this );
		}
		public unsafe void RemoveAllOffsetFaces()
		{
			// Removes every offset face in one native call instead of looping RemoveOffsetFace up
			// to OffsetFaceCount.
			Module1.ShellOper_RemoveAllOffsetFaces( ShellOperSet, 1 );
			GC.KeepAlive( this );
		}
		public unsafe int OffsetFaceCount
		{
			get
			{
				int resBL = Module1.ShellOper_GetOffsetFaceCount( ShellOperGet );
				GC.KeepAlive( this );
				return resBL;
			}
		}

		public unsafe bool PierceSmoothingSurfaces
		{
			get
			{
				ShellAttrib *attrib = Module1.ShellOper_GetAttrib( ShellOperGet );
				// The attribute is fetched for the operation, then narrowed to this object with
				// ShellAttrib_GetForObject. Bit 1 holds this option.
				bool resBL = Module1.ShellAttrib_GetFlag( Module1.ShellAttrib_GetForObject( attrib, ( CTFObject * ) ShellOperGet ), 1 );
				GC.KeepAlive( this );
				return resBL;
			}
			set
			{
				ShellAttrib *attrib = Module1.ShellOper_GetAttrib( ShellOperSet );
				// Both pointers come from ShellOperSet, so the write goes through HandleForSet
				// like the other mutators.
				Module1.ShellAttrib_SetFlag( Module1.ShellAttrib_GetForObject( attrib, ( CTFObject * ) ShellOperSet ), 1, value );
				GC.KeepAlive( this );
			}
		}

		// Эквидистантное тело уже не актуально. Использовать специальную операцию "Эквидистанта".
		[Obsolete("This property is obsolete. Use the special operation 'Offset'")]
		public unsafe bool EquidistantBody
		{
			get
			{
				ShellAttrib *attrib = Module1.ShellOper_GetAttrib( ShellOperGet );
				bool resBL = Module1.ShellAttrib_GetFlag( Module1.ShellAttrib_GetForObject( attrib, ( CTFObject * ) ShellOperGet ), 2 );
				GC.KeepAlive( this );
				return resBL;
			}
			set
			{
				ShellAttrib *attrib = Module1.ShellOper_GetAttrib( ShellOperSet );
				Module1.ShellAttrib_SetFlag( Module1.ShellAttrib_GetForObject( attrib, ( CTFObject * ) ShellOperSet ), 2, value );
				GC.KeepAlive( this );
			}
		}

		// Сохранить исходное тело.
		public unsafe bool StoreSourceBody
		{
			get
			{
				// Unlike the flag properties, this option is stored on the operation itself, not
				// in its ShellAttrib.
				bool resBL = Module1.ShellOper_GetStoreSourceBody( ShellOperGet );
				GC.KeepAlive( this );
				return resBL;
			}
			set
			{
				Module1.ShellOper_SetStoreSourceBody( ShellOperSet, value );
				GC.KeepAlive( this );
			}
		}

		public unsafe bool Outside
		{
			get
			{
				ShellAttrib *attrib = Module1.ShellOper_GetAttrib( ShellOperGet );
				// Flag 8 is the Outside bit. Values 1, 2 and 8 are the only flag numbers this
				// class uses.
				bool resBL = Module1.ShellAttrib_GetFlag( Module1.ShellAttrib_GetForObject( attrib, ( CTFObject * ) ShellOperGet ), 8 );
				GC.KeepAlive( this );
				return resBL;
			}
			set
			{
				ShellAttrib *attrib = Module1.ShellOper_GetAttrib( ShellOperSet );
				Module1.ShellAttrib_SetFlag( Module1.ShellAttrib_GetForObject( attrib, ( CTFObject * ) ShellOperSet ), 8, value );
				GC.KeepAlive( this );
			}
		}
		/// <summary>
		/// All native access in Shell goes through these two casts. GC.KeepAlive keeps the Shell
		/// reachable until the handle has been read.
		/// </summary>
		private unsafe ShellOper *ShellOperGet { get { var res = ( ShellOper * ) HandleForGet; GC.KeepAlive( this ); return res; } }
		private unsafe ShellOper *ShellOperSet { get { var res = ( ShellOper * ) HandleForSet; GC.KeepAlive( this ); return res; } }


		#endregion

		/// <summary>
		/// Instances are built only from an existing native handle, and fAddToContainer is passed
		/// to the base unchanged.
		/// </summary>
		internal Shell( IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer ) : base( handle, fAddToContainer ) { }
	}
}
