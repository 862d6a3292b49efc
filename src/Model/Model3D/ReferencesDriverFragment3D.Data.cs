/*
 * Steps a cursor over a fragment operation's references and looks references up by name. Each
 * native pointer is turned into its managed wrapper through ModelObject.FromHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
	public partial class ReferencesDriverFragment3D
	{
		private Fragment3D m_Fragment;

		public unsafe virtual object FindByName(string name)
		{
			SelScnObj* Result = Module1.FragOperFindReferenceByName(FragOper, name);
			// Keeps this object alive until the native lookup has returned.
			GC.KeepAlive(this);
			return ModelObject.FromHandle((IntPtr)Result);
		}

		public unsafe virtual object Current
		{
			get
			{
				SelScnObj* Result = Module1.FragOperGetReference(FragOper, m_Current);
				GC.KeepAlive(this);
				return ModelObject.FromHandle((IntPtr)Result);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe virtual bool MoveNext()
		{
			// The cursor is advanced before it is compared with the reference count, and the count
			// is read fresh on each call. Calls past the end keep raising the cursor.
			bool Result = ++m_Current < Module1.FragOperGetReferenceCount(FragOper);
			GC.KeepAlive(this);
			return Result;
		}
	}
}
