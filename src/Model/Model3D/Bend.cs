using System;

namespace SelroLia.Model.Model3D
{
	//------------------------------------------------------------
	/// <summary>
	/// Операция Сгибание
	/// </summary>
	//------------------------------------------------------------
	public class Bend : Operation
	{
		//------------------------------------------------------------
		/// <exclude/>
		//------------------------------------------------------------
		internal Bend(IntPtr Handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fAddToContainer) :
				base(Handle, fAddToContainer)
		{
		}
	}
}
