using System;

namespace SelroLia.Model.Model3D
{
	//------------------------------------------------------------
	/// <summary>
	/// Операция Повторное сгибание
	/// </summary>
	//------------------------------------------------------------
	public class Rebend : Operation
	{
		//------------------------------------------------------------
		/// <exclude/>
		//------------------------------------------------------------
		internal Rebend(IntPtr Handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fAddToContainer) :
				base(Handle, fAddToContainer)
		{
		}
	}
}
