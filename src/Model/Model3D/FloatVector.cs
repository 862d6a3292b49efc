/*
 * Three-component float vector whose equality operators compare x, y and z exactly, with no
 * tolerance. 0.0f and -0.0f count as equal, and a NaN in any component makes == false.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	
	
	public struct FloatVector
	{
		
		public float x;
		
		public float y;
		
		public float z;
		
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(FloatVector first, FloatVector second)
		{
			return ((first.x == second.x) 
						&& (first.y == second.y) 
						&& (first.z == second.z));
		}
		
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(FloatVector first, FloatVector second)
		{
			return (!(first == second));
		}
	}
}
