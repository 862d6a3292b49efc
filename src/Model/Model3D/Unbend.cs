using System;

namespace SelroLia.Model.Model3D
{
	//------------------------------------------------------------
	/// <summary>
	/// Операция Разгибание
	/// </summary>
	//------------------------------------------------------------
	public class Unbend : Operation
	{
		//------------------------------------------------------------
		/// <exclude/>
		//------------------------------------------------------------
		internal Unbend(IntPtr Handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fAddToContainer) :
				base(Handle, fAddToContainer)
		{
		}
	}
}
