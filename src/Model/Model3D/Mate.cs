/*
 * Presents a native 3D constraint as a mate. Reads cast the get handle and writes cast the set
 * handle to a Constraint3D pointer before calling TDLL_CS. Elements and operations come from
 * parent lookups, and values are parameters addressed by fixed identifiers, most of them
 * write-only. Each accessor keeps the wrapper reachable until the call it wraps has returned.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
	public sealed partial class Mate : Object3D
	{
		private protected unsafe Constraint3D* MateGet => (Constraint3D*)HandleForGet;
		private protected unsafe Constraint3D* MateSet => (Constraint3D*)HandleForSet;

		/// <summary>
		/// Factory for internal callers, since the constructor is private protected and the class
		/// is sealed.
		/// </summary>
		internal static Mate Create(IntPtr Handle)
		{
			return new Mate(Handle);
		}

		private protected Mate(IntPtr Handle) : base(Handle, false)
		{
		}

		public override ObjectType GroupType => ObjectType.Mate;

		public unsafe MateType Type
		{
			get
			{
				var res = (MateType)TDLL_CS.Constraint3D_GetType(MateGet);
				GC.KeepAlive(this);
				return res;
			}
			set
			{
				// The value passes through a byte on its way to EConstraintType, so only its low
				// eight bits reach the native setter.
				TDLL_CS.Constraint3D_SetType(MateSet, (EConstraintType)(byte)value, false);
				GC.KeepAlive(this);
			}
		}
		public Geometry.Geometry Element1 { get { var res = GetParentGeometry((IntPtr)15822); GC.KeepAlive(this); return res; } }
		public Geometry.Geometry Element2 { get { var res = GetParentGeometry((IntPtr)15823); GC.KeepAlive(this); return res; } }

		public Operation Operation1 { get { var res = GetParent((IntPtr)15820); GC.KeepAlive(this); return (Operation)res; } }
		public Operation Operation2 { get { var res = GetParent((IntPtr)15821); GC.KeepAlive(this); return (Operation)res; } }
		/// <summary>
		/// The setter reads the current value first and writes only when it compares unequal, so
		/// assigning the same parameter makes no write.
		/// </summary>
		public Parameter Suppressed { get { var res = GetParameter((IntPtr)15832, 0); GC.KeepAlive(this); return res; } set { if (Suppressed != value) SetParameter((IntPtr)15832, value); GC.KeepAlive(this); } }
		public unsafe bool ReversedDirection { [return: MarshalAs(UnmanagedType.U1)] get { var res = TDLL_CS.Constraint3D_GetReversedDirection(MateGet); GC.KeepAlive(this); return res; } [param: MarshalAs(UnmanagedType.U1)] set { TDLL_CS.Constraint3D_SetReversedDirection(MateSet, value, false); GC.KeepAlive(this); } }
		public unsafe bool ReversedNormal { [return: MarshalAs(UnmanagedType.U1)] get { var res = TDLL_CS.Constraint3D_GetReversedNormal(MateGet); GC.KeepAlive(this); return res; } [param: MarshalAs(UnmanagedType.U1)] set { TDLL_CS.Constraint3D_SetReversedNormal(MateSet, value, false); GC.KeepAlive(this); } }
		/// <summary>
		/// These parameter properties have setters only; each writes its value under its own fixed
		/// identifier.
		/// </summary>
		public Parameter DistanceValue { set { SetParameter((IntPtr)15825, value); GC.KeepAlive(this); } }
		public Parameter AngleValue { set { SetParameter((IntPtr)15824, value); GC.KeepAlive(this); } }
		public Parameter AngAngRatio1 { set { SetParameter((IntPtr)15833, value); GC.KeepAlive(this); } }
		public Parameter AngAngRatio2 { set { SetParameter((IntPtr)15834, value); GC.KeepAlive(this); } }
		public Parameter AngLinRatio { set { SetParameter((IntPtr)15835, value); GC.KeepAlive(this); } }
		public Parameter LinLinRatio { set { SetParameter((IntPtr)15836, value); GC.KeepAlive(this); } }
	}
}
