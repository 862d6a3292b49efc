/*
 * Base for CAM values that can be bound to a document Variable, with the binding stored on the
 * native side as a variable index.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SelroLia.Model.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	public abstract class VariableValue : BaseValue
	{
		internal unsafe VariableValue(SelroLia.Cam.VariableValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((SelroLia.Cam.BaseValue*)native, isOwner)
		{
		}

		internal unsafe SelroLia.Cam.VariableValue* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.VariableValue* native = Module1.lnq(base.GetNative(forSet));
			GC.KeepAlive(this);
			return native;
		}
		/// <summary>
		/// Needs the Document recorded through SetDocument. Without it the getter returns null
		/// without touching the native value. With it, the native side resolves the variable from
		/// the document and Module1.ijw maps the result to a managed Variable.
		/// </summary>
		public unsafe Variable Variable
		{
			get
			{
				Document document = GetDocument();
				if (document != null)
				{
					SelroLia.Cam.VariableValue* native = Module1.lnq(base.GetNative(false));
					GC.KeepAlive(this);
					CGarbezo32Doc* nativeDocument = (CGarbezo32Doc*)document.GetDocument();
					Variable objectByPointer = Module1.ijw<Variable>((CTFObject*)Module1.lot(native, nativeDocument));
					GC.KeepAlive(this);
					return objectByPointer;
				}
				GC.KeepAlive(this);
				return null;
			}
			set
			{
				// A null value stores index -1 and leaves the recorded document unchanged. A
				// non-null value also records its Document so the getter can resolve the variable
				// later; the write itself still needs an editable value.
				int index;
				if (value != null)
				{
					index = value.VarIndex;
				}
				else
				{
					index = -1;
				}
				if (value != null)
				{
					SetDocument(value.Document);
				}
				SelroLia.Cam.VariableValue* native = Module1.lnq(base.GetNative(true));
				GC.KeepAlive(this);
				Module1.los(native, index);
				GC.KeepAlive(this);
			}
		}
	}
}
