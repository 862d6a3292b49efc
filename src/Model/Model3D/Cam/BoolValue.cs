/*
 * Exposes a native boolean CAM value. Each access takes the pointer from BaseValue.GetNative,
 * passes it through Module1.lnr, then reads with Module1.lne or writes with Module1.lnf. Writes
 * ask for the pointer with forSet true and so need an editable value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	public class BoolValue : VariableValue
	{
		internal unsafe BoolValue(SelroLia.Cam.BoolValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((SelroLia.Cam.VariableValue*)native, isOwner)
		{
		}

		internal unsafe SelroLia.Cam.BoolValue* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.BoolValue* native = Module1.lnr(((BaseValue)this).GetNative(forSet));
			GC.KeepAlive(this);
			return native;
		}
		public unsafe bool Value
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				SelroLia.Cam.BoolValue* native = Module1.lnr(((BaseValue)this).GetNative(false));
				GC.KeepAlive(this);
				bool value = Module1.lne(native);
				GC.KeepAlive(this);
				return value;
			}
			[param: MarshalAs(UnmanagedType.U1)] set
			{
				SelroLia.Cam.BoolValue* native = Module1.lnr(((BaseValue)this).GetNative(true));
				GC.KeepAlive(this);
				Module1.lnf(native, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// A null BoolValue converts to false instead of throwing; a disposed one still throws
		/// ObjectDisposedException through Value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static implicit operator bool(BoolValue val)
		{
			bool value;
			if (val != null)
			{
				value = val.Value;
			}
			else
			{
				value = false;
			}
			return value;
		}
	}
}
