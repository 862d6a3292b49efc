using System;

namespace SelroLia.Model.Model3D
{
	//------------------------------------------------------------
	/// <summary>
	/// Операция Разделение
	/// </summary>
	//------------------------------------------------------------
	public class Separation : Operation
	{
		//------------------------------------------------------------
		/// <exclude/>
		//------------------------------------------------------------
		internal Separation(IntPtr Handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fAddToContainer) :
				base(Handle, fAddToContainer)
		{
		}
	}
}
