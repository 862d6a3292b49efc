/*
 * Exposes a native string CAM value as read-only. Value narrows the BaseValue pointer through
 * Module1.lnu and reads the native get_Value, and no setter is offered.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class StringValue : VariableValue
	{
		internal unsafe StringValue(SelroLia.Cam.StringValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((SelroLia.Cam.VariableValue*)native, isOwner)
		{
		}

		internal unsafe SelroLia.Cam.StringValue* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.StringValue* native = Module1.lnu(((BaseValue)this).GetNative(forSet));
			GC.KeepAlive(this);
			return native;
		}
		public unsafe string Value
		{
			get
			{
				SelroLia.Cam.StringValue* native = Module1.lnu(((BaseValue)this).GetNative(false));
				GC.KeepAlive(this);
				string value = native->get_Value();
				GC.KeepAlive(this);
				return value;
			}
		}
		/// <summary>
		/// A null StringValue converts to null, not to an empty string.
		/// </summary>
		public static implicit operator string(StringValue val)
		{
			string value;
			if (val != null)
			{
				value = val.Value;
			}
			else
			{
				value = null;
			}
			return value;
		}
	}
}
