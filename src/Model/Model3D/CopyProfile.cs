/*
 * Wraps a native profile that copies another profile between coordinate systems. The source
 * profile is held as a parent link, while the source and target LCS are read and written directly
 * on the native transformation object. Every accessor ends with GC.KeepAlive so the wrapper stays
 * reachable until the native call has returned.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public class CopyProfile : Profile
	{
		public unsafe CopyProfile(Document Doc)
			: base(Doc)
		{
			// Turns the native object built by the base constructor into a PROFILE_COPY_3D
			// profile, working through the write-side handle.
			ObjectCreateTextProjection(ProfileSet, ENUM_PROFILE.PROFILE_COPY_3D, false);
			GC.KeepAlive(this);
		}
		internal CopyProfile(IntPtr Handle)
			: base(Handle)
		{
		}

		/// <summary>
		/// »сходный профиль, который будет копироватьс€
		/// </summary>
		public Profile SourceProfile
		{
			get
			{
				IntPtr iPargnum = new IntPtr(5707);
				var pResult = GetParent(iPargnum);
				GC.KeepAlive(this);
				// The as cast yields null when the link is empty or holds something other than a
				// Profile.
				return pResult as SelroLia.Model.Model3D.Profile;
			}
			set
			{
				IntPtr iPargnum = new IntPtr(5707);
				SetParent(iPargnum, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// —истема координат исходного профил€
		/// </summary>
		public LCS SourceLCS
		{
			get
			{
				unsafe
				{
					var pResult = Module1.TransfObj_GetAuxiliaryLCS((CTFTransfObj*)ProfileGet);
					GC.KeepAlive(this);
					return ModelObject.FromHandle(new IntPtr((void*)pResult)) as LCS;
				}
			}
			set
			{
				unsafe
				{
					IntPtr ptr;

					// A null LCS becomes a zero pointer, so assigning null hands the native setter
					// a null pointer instead of throwing here. TargetLCS follows the same rule.
					if (value != null)
						ptr = value.HandleForGet;
					else
						ptr = IntPtr.Zero;

					Module1.TransfObj_SetAuxiliaryLCS((CTFTransfObj*)ProfileSet, (LCSystem2Dto3D*)ptr.ToPointer(), false);
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// «адает или получает систему координат, где будет выполнен импорт профил€
		/// </summary>
		public LCS TargetLCS
		{
			get
			{
				unsafe
				{
					var pResult = Module1.TransfObj_GetTargetLCS((CTFTransfObj*)ProfileGet);
					GC.KeepAlive(this);
					return ModelObject.FromHandle(new IntPtr((void*)pResult)) as LCS;
				}
			}
			set
			{
				unsafe
				{
					IntPtr ptr;

					if (value != null)
						ptr = value.HandleForGet;
					else
						ptr = IntPtr.Zero;

					Module1.TransfObj_SetTargetLCS((CTFTransfObj*)ProfileSet, (LCSystem2Dto3D*)ptr.ToPointer(), false);
					GC.KeepAlive(this);
				}
			}
		}
	}
}
