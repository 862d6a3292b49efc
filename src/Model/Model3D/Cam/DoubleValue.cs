/*
 * Exposes a native floating-point CAM value that can carry a unit. Every member narrows the
 * BaseValue pointer through Module1.lnt. Value reads and writes the raw number, the Unit setter
 * attaches a unit, and GetValueAs asks the native side for the value in a target unit. The setters
 * request the pointer for writing and so throw InvalidOperationException on a value that is not
 * editable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Cam;
using SelroLia.Model.Units;

namespace SelroLia.Model.Model3D.Cam
{
	public class DoubleValue : VariableValue
	{
		internal unsafe DoubleValue(SelroLia.Cam.DoubleValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((SelroLia.Cam.VariableValue*)native, isOwner)
		{
		}

		internal unsafe SelroLia.Cam.DoubleValue* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.DoubleValue* native = Module1.lnt(((BaseValue)this).GetNative(forSet));
			GC.KeepAlive(this);
			return native;
		}
		/// <summary>
		/// Write-only; a null unit is forwarded as a null native pointer and is not rejected here.
		/// </summary>
		public unsafe SelroLia.Model.Units.Unit Unit
		{
			set
			{
				tftypes.Unit* native;
				if (value != null)
				{
					native = (tftypes.Unit*)value.GetNativeObj();
				}
				else
				{
					native = (tftypes.Unit*)null;
				}
				SelroLia.Cam.DoubleValue* native2 = Module1.lnt(((BaseValue)this).GetNative(true));
				GC.KeepAlive(this);
				Module1.lou(native2, native);
				GC.KeepAlive(this);
			}
		}
		public unsafe double Value
		{
			get
			{
				SelroLia.Cam.DoubleValue* native = Module1.lnt(((BaseValue)this).GetNative(false));
				GC.KeepAlive(this);
				double doubleValue = Module1.lni(native);
				GC.KeepAlive(this);
				return doubleValue;
			}
			set
			{
				SelroLia.Cam.DoubleValue* native = Module1.lnt(((BaseValue)this).GetNative(true));
				GC.KeepAlive(this);
				Module1.lnj(native, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Requests the pointer for reading only, so it also works on values that are not editable;
		/// a null targetUnit is forwarded as a null pointer, as in the Unit setter.
		/// </summary>
		public unsafe double GetValueAs(SelroLia.Model.Units.Unit targetUnit)
		{
			tftypes.Unit* native;
			if (targetUnit != null)
			{
				native = (tftypes.Unit*)targetUnit.GetNativeObj();
			}
			else
			{
				native = (tftypes.Unit*)null;
			}
			SelroLia.Cam.DoubleValue* native2 = Module1.lnt(((BaseValue)this).GetNative(false));
			GC.KeepAlive(this);
			double valueAs = Module1.lon(native2, native);
			GC.KeepAlive(this);
			return valueAs;
		}
		/// <summary>
		/// A null DoubleValue converts to 0.0 instead of throwing.
		/// </summary>
		public static implicit operator double(DoubleValue val)
		{
			double value;
			if (val != null)
			{
				value = val.Value;
			}
			else
			{
				value = 0.0;
			}
			return value;
		}
	}
}
