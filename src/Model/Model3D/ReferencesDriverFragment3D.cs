/*
 * Declares the 8-byte native SbName value type, whose Release passes it to Module1.uyw. Also holds
 * the position and native access for the fragment-based reference driver.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TFM.SSE;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SbName
{
	private long _data;

	[SpecialName]
	public static unsafe void Release(SbName* name)
	{
		Module1.uyw(name);
	}
}

namespace SelroLia.Model.Model3D
{
	public partial class ReferencesDriverFragment3D : IReferencesDriver
	{
		/// <summary>
		/// Index of the current reference; -1 means before the first, the state set by
		/// construction, by Reset and on disposal.
		/// </summary>
		protected int m_Current;

		public ReferencesDriverFragment3D(Fragment3D Owner)
		{
			m_Fragment = Owner;

			m_Current = -1;
		}
		public virtual void Reset()
		{
			m_Current = -1;
		}

		/// <summary>
		/// Throws NullReferenceException when the fragment's get handle is zero, instead of
		/// returning a null pointer to callers.
		/// </summary>
		protected unsafe FragOper* FragOper
		{
			get
			{
				FragOper* Result = (FragOper*)(m_Fragment.HandleForGet.ToPointer());
				if (Result == null)
					throw new NullReferenceException();

				GC.KeepAlive(this);
				return Result;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseFragment();
			}
		}
		/// <summary>
		/// Clearing the fragment means any later FragOper access throws NullReferenceException.
		/// </summary>
		private void ReleaseFragment()
		{
			m_Fragment = null;
			m_Current = -1;
		}
	}
}
