using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	public partial class StringValue : VariableValue
	{
		internal unsafe SelroLia.Cam.StringValue* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.StringValue* native = Module1.lnu(((BaseValue)this).GetNative(forSet));
			GC.KeepAlive(this);
			return native;
		}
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
