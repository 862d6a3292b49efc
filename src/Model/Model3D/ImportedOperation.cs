/*
 * Wraps a native imported 3D operation and builds external shells over other operations.
 * CreateConvexHull and CreateAlphaWrap both go through CreateExternalShell. It collects the native
 * handles of the given operations, pins them, and passes them with a shell type code to native
 * code. The returned pointer is then mapped back to a managed object. Property reads go through
 * ImportOperGet and writes go through ImportOperSet, and every accessor keeps the wrapper alive
 * until its native call has returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 1591 // missing documentation

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Импортированная 3D-операция.
	/// </summary>
	public unsafe class ImportedOperation : Operation
	{
		#region Установка параметров -  заготовка для операций, использующих внешние алгоритмы.

		public static ImportedOperation CreateConvexHull( Document document, List<Operation> operations, [MarshalAs( UnmanagedType.U1 )] bool derivedMass )
		{
			// A convex hull uses no alpha or offset, so both are passed as zero.
			return CreateExternalShell( document, operations, ( int ) ImportedOperations.ConvexHull, 0.0, 0.0, derivedMass );
		}

		// Задание параметров оболочки по алгоритму "AlphaWrap", действующему на результирующие геометрии операций.
		public static ImportedOperation CreateAlphaWrap( Document document, List<Operation> operations, double alpha, double offset, [MarshalAs( UnmanagedType.U1 )] bool derivedMass )
		{
			return CreateExternalShell( document, operations, ( int ) ImportedOperations.WrapShell, alpha, offset, derivedMass );
		}

		private static ImportedOperation CreateExternalShell( Document document, List<Operation> operations, int type, double alpha, double offset, [MarshalAs( UnmanagedType.U1 )] bool derivedMass )
		{
			// Handles are copied in list order, so the native side sees the operations in the same
			// order as the list. An empty list gives a zero-length array, and then the fixed
			// pointer below is null with a count of 0.
			IntPtr[] handles = new IntPtr[ operations.Count ];
			for ( int i = 0; i < handles.Length; i++ )
				handles[ i ] = operations[ i ].HandleForGet;
			// Pinning keeps the garbage collector from moving the array while native code reads it
			// through the pointer.
			fixed ( IntPtr* pHandles = handles )
			{
				ImportOper* pOper = Module1.ImportOper_CreateExternalShell( ( CGarbezo32Doc * ) document.Handle, ( CTFObject ** ) pHandles, handles.Length, type, alpha, offset, derivedMass );
				// Yields null if the returned object is not an ImportedOperation.
				return ModelObject.FromHandle( ( System.IntPtr ) pOper ) as ImportedOperation;
			}
		}
		#endregion

		#region Открытые и внутренние свойства.


		// Признак того, что материалы операции будут совпадать с материалом источника.
		public bool MaterialsFromSource
		{
			get
			{
				// The flag is stored on the visual property object of the operation, not on the
				// operation itself.
				bool resBL = Module1.ObjectVisualProperty_GetMaterialsFromSource( ( ObjectVisualProperty * ) Module1.Operation3DBase_GetVisualProperty( ( Operation3DBase * ) ImportOperGet ) );
				GC.KeepAlive( this );
				return resBL;
			}
			set
			{
				Module1.ObjectVisualProperty_SetMaterialsFromSource( ( ObjectVisualProperty * ) Module1.Operation3DBase_GetVisualProperty( ( Operation3DBase * ) ImportOperSet ), value );
				GC.KeepAlive( this );
			}
		}

		// Возвращает/Устанавливает исходную ЛСК.
		public LCS SourceLCS
		{
			get
			{
				ModelObject resBL = ModelObject.FromHandle( ( System.IntPtr ) Module1.TransfObj_GetSourceLCS( ( CTFTransfObj * ) ImportOperGet ) );
				GC.KeepAlive( this );
				return resBL as LCS;
			}
			set
			{
				// A null value is sent to native code as a null pointer, which differs from
				// passing the handle of an existing LCS.
				Module1.TransfObj_SetSourceLCS( ( CTFTransfObj * ) ImportOperSet, value != null ? ( LCSystem2Dto3D* )( System.IntPtr ) value.HandleForGet : null, false );
				GC.KeepAlive( this );
			}
		}

		// Возвращает/Устанавливает результирующую ЛСК.
		public LCS TargetLCS
		{
			get
			{
				ModelObject resBL = ModelObject.FromHandle( ( System.IntPtr ) Module1.TransfObj_GetTargetLCS( ( CTFTransfObj * ) ImportOperGet ) );
				GC.KeepAlive( this );
				return resBL as LCS;
			}
			set
			{
				Module1.TransfObj_SetTargetLCS( ( CTFTransfObj * ) ImportOperSet, value != null ? ( LCSystem2Dto3D* )( System.IntPtr ) value.HandleForGet : null, false );
				GC.KeepAlive( this );
			}
		}
		public override ObjectType GroupType { get { return ObjectType.ImportedOperation; } }
		/// <summary>
		/// Throws before any native call, so native code never receives a null operation pointer.
		/// </summary>
		private unsafe ImportOper *ImportOperGet { get { var res = ( ImportOper * ) HandleForGet; if ( res == null ) throw new System.NullReferenceException(); GC.KeepAlive( this ); return res; } }
		private unsafe ImportOper *ImportOperSet { get { var res = ( ImportOper * ) HandleForSet; if ( res == null ) throw new System.NullReferenceException(); GC.KeepAlive( this ); return res; } }


		#endregion

		/// <summary>
		/// The handle and the container flag are passed to the base class unchanged.
		/// </summary>
		internal ImportedOperation( IntPtr Handle, [MarshalAs( UnmanagedType.U1 )] bool fAddToContainer ) : base( Handle, fAddToContainer ) { }
	}

}
