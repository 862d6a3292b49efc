/*
 * Wraps a native thread operation. Faces, Spec and Standards each build a new helper around this
 * operation on every access, so any state lives in the native operation and not in these wrappers.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

#pragma warning disable 1591 // missing documentation

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Резьба.
	/// </summary>
	public unsafe class Thread : Operation
	{

		#region Открытые и внутренние свойства.


		/// <summary>
		/// Because each access returns a new object, two reads of the same property are never equal
		/// by reference.
		/// </summary>
		public ThreadFacesArray Faces { get { return new ThreadFacesArray( this ); } }
		public override ObjectType GroupType { get { return ObjectType.Thread; } }
		public ThreadSpecification Spec { get { return new ThreadSpecification( this ); } }
		public ThreadStandardCollection Standards { get { return new ThreadStandardCollection( this ); } }
		private CTFThreadOper *CTFThreadOperGet { get { var res = ( CTFThreadOper * ) HandleForGet; GC.KeepAlive( this ); return res; } }
		private CTFThreadOper *CTFThreadOperSet { get { var res = ( CTFThreadOper * ) HandleForSet; GC.KeepAlive( this ); return res; } }


		#endregion

		internal Thread( IntPtr handle, [MarshalAs( UnmanagedType.U1 )] bool fAddToContainer ) : base( handle, fAddToContainer ) { }
	}

}
