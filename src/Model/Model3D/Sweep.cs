/*
 * Exposes the shared settings of a profile sweep as typed properties over a native single-profile
 * operation. Mode-like settings are packed into status bits: thickness and gap-fill modes into
 * bottom-status flags under PropAllTypesParent, top and bottom fitting into operation status
 * flags, and direction into a PropReverseParent flag. Getters read through SingleProfOperGet and
 * setters write through SingleProfOperSet. Numeric values go through GetParameter and
 * SetParameter, keyed by a numeric parameter id, and the profile accessor is cached after its
 * first use.
 */
using NativeLayouts;
using System;
using System.Runtime.InteropServices;
using SelroLia;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Attributes;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public abstract partial class Sweep : Operation
	{
		/// <summary>
		/// Built on first read with parameter id 8017 and kept in m_pProfile, so later reads return
		/// the same ContoursArray instance.
		/// </summary>
		public ContoursArray Profile
		{
			get
			{
				if (m_pProfile == null)
				{
					IntPtr paramID = (IntPtr)8017;
					m_pProfile = new ContoursArray(this, paramID);
				}
				GC.KeepAlive(this);
				return m_pProfile;
			}
		}

		public unsafe Thickness ThicknessType
		{
			get
			{
				// The order of tests matters. Bit 1 set means Side; otherwise the first clear bit
				// among 2, 4, 8 and 16 picks Outward, Inward, Symmetrical or DoubleSided, and with
				// all four set the result is Wall. Example: with bits 2, 8 and 16 set and bits 1
				// and 4 clear, Outward is skipped and Inward is returned.
				if ((bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 1u))
				{
					GC.KeepAlive(this);
					return Thickness.Side;
				}
				if (!(bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 2u))
				{
					GC.KeepAlive(this);
					return Thickness.Outward;
				}
				if (!(bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 4u))
				{
					GC.KeepAlive(this);
					return Thickness.Inward;
				}
				if (!(bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 8u))
				{
					GC.KeepAlive(this);
					return Thickness.Symmetrical;
				}
				if (!(bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 16u))
				{
					GC.KeepAlive(this);
					return Thickness.DoubleSided;
				}
				return Thickness.Wall;
			}
			set
			{
				// Setting all five bits first gives a known baseline, so no bit from an earlier
				// mode survives. The switch then clears bit 1 plus the chosen mode's bit, which
				// the getter reads back as that mode.
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1u);
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 2u);
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 4u);
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 8u);
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 16u);
				// Thickness.Side has no case, so it leaves all five bits set, which the getter
				// reports as Side. Wall clears only bit 1, leaving bits 2 to 16 set.
				switch (value)
				{
				case Thickness.Wall:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1u);
					break;
				case Thickness.Outward:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1u);
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 2u);
					break;
				case Thickness.Inward:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1u);
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 4u);
					break;
				case Thickness.Symmetrical:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1u);
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 8u);
					break;
				case Thickness.DoubleSided:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1u);
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 16u);
					break;
				}
				GC.KeepAlive(this);
			}
		}

		public unsafe GapFill GapFillType
		{
			get
			{
				// Bit 128 clear means Round; otherwise bit 256 clear means Linear; otherwise the
				// result is Natural. Bit 512 is written by the setter but never tested here.
				if (!(bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 128u))
				{
					GC.KeepAlive(this);
					return GapFill.Round;
				}
				if (!(bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 256u))
				{
					GC.KeepAlive(this);
					return GapFill.Linear;
				}
				return GapFill.Natural;
			}
			set
			{
				// All three bits are set before only the chosen one is cleared. For example,
				// Linear leaves 128 and 512 set and 256 clear, which reads back as Linear.
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 128u);
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 256u);
				Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 512u);
				switch (value)
				{
				case GapFill.Round:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 128u);
					break;
				case GapFill.Linear:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 256u);
					break;
				case GapFill.Natural:
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 512u);
					break;
				}
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Backed by parameter id 8022, while Thickness2 uses 8023. Both are read and written by id
		/// alone, whatever ThicknessType is.
		/// </summary>
		public Parameter Thickness1
		{
			get
			{
				IntPtr paramID = new IntPtr(8022);
				Parameter result = GetParameter(paramID, 0.0);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				IntPtr paramID = new IntPtr(8022);
				SetParameter(paramID, value);
				GC.KeepAlive(this);
			}
		}

		public Parameter Thickness2
		{
			get
			{
				IntPtr paramID = new IntPtr(8023);
				Parameter result = GetParameter(paramID, 0.0);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				IntPtr paramID = new IntPtr(8023);
				SetParameter(paramID, value);
				GC.KeepAlive(this);
			}
		}

		public unsafe Fitting TopFitting
		{
			get
			{
				// Fitting is decoded from two flags. TOP_FIT_BORDER clear means Border; when it is
				// set, TOP_FIT_NORMAL set means Blend and clear means Chamfer. The setter writes
				// the same pairs, and a value outside these three cases leaves both flags as they
				// were.
				if (!(bool)Simple3dApi.OperIsStatus((Operation3DBase*)SingleProfOperGet, OPER_STATUS.TOP_FIT_BORDER))
				{
					GC.KeepAlive(this);
					return Fitting.Border;
				}
				Fitting result = ((!(bool)Simple3dApi.OperIsStatus((Operation3DBase*)SingleProfOperGet, OPER_STATUS.TOP_FIT_NORMAL)) ? Fitting.Chamfer : Fitting.Blend);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				switch (value)
				{
				case Fitting.Border:
					Simple3dApi.OperUnsetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.TOP_FIT_BORDER);
					Simple3dApi.OperUnsetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.TOP_FIT_NORMAL);
					break;
				case Fitting.Blend:
					Simple3dApi.OperSetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.TOP_FIT_BORDER);
					Simple3dApi.OperSetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.TOP_FIT_NORMAL);
					break;
				case Fitting.Chamfer:
					Simple3dApi.OperSetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.TOP_FIT_BORDER);
					Simple3dApi.OperUnsetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.TOP_FIT_NORMAL);
					break;
				}
				GC.KeepAlive(this);
			}
		}

		public Parameter TopRadius
		{
			get
			{
				IntPtr paramID = new IntPtr(8016);
				Parameter result = GetParameter(paramID, 0.0);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The setter writes the value to both parameter 8016 and parameter 8021, but the
				// getter reads only 8016, so the two stay equal only when changed through this
				// property.
				IntPtr paramID = new IntPtr(8016);
				SetParameter(paramID, value);
				IntPtr paramID2 = new IntPtr(8021);
				SetParameter(paramID2, value);
				GC.KeepAlive(this);
			}
		}

		public unsafe Fitting BottomFitting
		{
			get
			{
				// Uses the same two-flag scheme as TopFitting, with the BOTTOM_FIT flags.
				if (!(bool)Simple3dApi.OperIsStatus((Operation3DBase*)SingleProfOperGet, OPER_STATUS.BOTTOM_FIT_BORDER))
				{
					GC.KeepAlive(this);
					return Fitting.Border;
				}
				Fitting result = ((!(bool)Simple3dApi.OperIsStatus((Operation3DBase*)SingleProfOperGet, OPER_STATUS.BOTTOM_FIT_NORMAL)) ? Fitting.Chamfer : Fitting.Blend);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				switch (value)
				{
				case Fitting.Border:
					Simple3dApi.OperUnsetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.BOTTOM_FIT_BORDER);
					Simple3dApi.OperUnsetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.BOTTOM_FIT_NORMAL);
					break;
				case Fitting.Blend:
					Simple3dApi.OperSetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.BOTTOM_FIT_BORDER);
					Simple3dApi.OperSetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.BOTTOM_FIT_NORMAL);
					break;
				case Fitting.Chamfer:
					Simple3dApi.OperSetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.BOTTOM_FIT_BORDER);
					Simple3dApi.OperUnsetStatus((Operation3DBase*)SingleProfOperSet, OPER_STATUS.BOTTOM_FIT_NORMAL);
					break;
				}
				GC.KeepAlive(this);
			}
		}

		public Parameter BottomRadius
		{
			get
			{
				IntPtr paramID = new IntPtr(8015);
				Parameter result = GetParameter(paramID, 0.0);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// As with TopRadius, the value goes to both 8015 and 8020 but is read back from
				// 8015 alone.
				IntPtr paramID = new IntPtr(8015);
				SetParameter(paramID, value);
				IntPtr paramID2 = new IntPtr(8020);
				SetParameter(paramID2, value);
				GC.KeepAlive(this);
			}
		}

		public unsafe Fitting SideFitting
		{
			get
			{
				// Only Border and Blend can be represented: bit 1024 set reads as Border, and
				// clear reads as Blend.
				Fitting result = (((bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropAllTypesParent, 1024u)) ? Fitting.Border : Fitting.Blend);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Any value other than Border or Blend, such as Chamfer, changes nothing, so a
				// later read still returns the previous mode.
				if (value != Fitting.Border)
				{
					if (value == Fitting.Blend)
					{
						Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1024u);
					}
				}
				else
				{
					Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropAllTypesParent, 1024u);
				}
				GC.KeepAlive(this);
			}
		}

		public Parameter SideBlending
		{
			get
			{
				IntPtr paramID = new IntPtr(8029);
				Parameter result = GetParameter(paramID, 0.0);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				IntPtr paramID = new IntPtr(8029);
				SetParameter(paramID, value);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool Reverse
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The flag is inverted: Reverse is true when bit 1 of PropReverseParent is clear,
				// so the setter clears the bit for true and sets it for false.
				bool result = !(bool)Simple3dApi.ObjIsBottomStatus_1((CTFObject*)SingleProfOperGet, ParentType.PropReverseParent, 1u);
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (value)
				{
					Simple3dApi.ObjUnsetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropReverseParent, 1u);
				}
				else
				{
					Simple3dApi.ObjSetBottomStatus_1((CTFObject*)SingleProfOperSet, ParentType.PropReverseParent, 1u);
				}
				GC.KeepAlive(this);
			}
		}

		internal Sweep(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer)
			: base(Handle, fAddToContainer)
		{
			// The profile cache starts empty, so Profile builds its ContoursArray on first access.
			m_pProfile = null;
		}

		internal Sweep(Document document, ObjectType type)
			: base(document, type)
		{
			m_pProfile = null;
		}

		private ContoursArray m_pProfile;

		/// <summary>
		/// Reinterprets the read handle as the native single-profile operation that the getters
		/// query. SingleProfOperSet does the same with the write handle for the setters.
		/// </summary>
		private unsafe SingleProfOper* SingleProfOperGet
		{
			get
			{
				SingleProfOper* result = (SingleProfOper*)(void*)HandleForGet;
				GC.KeepAlive(this);
				return result;
			}
		}

		private unsafe SingleProfOper* SingleProfOperSet
		{
			get
			{
				SingleProfOper* result = (SingleProfOper*)(void*)HandleForSet;
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
