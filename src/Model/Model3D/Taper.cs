/*
 * Wraps a native taper operation and exposes only its direction. Direction goes through the base
 * class's parent-geometry calls, keyed by a parameter type code.
 */
using System;
using System.Runtime.InteropServices;
using s = SelroLia.Model.Model3D.Geometry;

#pragma warning disable 1591 // missing documentation

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Операция задания уклона.
	/// </summary>
	public unsafe class Taper : Operation
	{

		#region Открытые и внутренние свойства.


		public s.ModelDirection Direction
		{
			get
			{
				// The getter and the setter must use the same key so that they read and write the
				// same parameter.
				IntPtr paramType = new IntPtr(8407);
				s.Geometry returnValue = GetParentGeometry(paramType);
				GC.KeepAlive(this);
				// Yields null if the stored geometry is not a ModelDirection.
				return returnValue as s.ModelDirection;
			}

			set
			{
				IntPtr paramType = new IntPtr(8407);
				SetParentGeometry(paramType, value, IntPtr.Zero);
				GC.KeepAlive(this);
			}
		}
		public override ObjectType GroupType { get { return ObjectType.TaperObject; } }
		private unsafe TaperOper *TaperOperGet { get { var res = ( TaperOper * ) HandleForGet; GC.KeepAlive( this ); return res; } }
		private unsafe TaperOper *TaperOperSet { get { var res = ( TaperOper * ) HandleForSet; GC.KeepAlive( this ); return res; } }


		#endregion

		internal Taper( IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer ) : base( handle, fAddToContainer ) { }
	}

}
