/*
 * Wraps a native profile created as PROFILE_CONTOURING_BY_SECTION; it adds nothing beyond the base
 * Profile.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public class Profile3DBySection : Profile
	{
		public unsafe Profile3DBySection(Document Doc)
			: base(Doc)
		{
			ObjectCreateTextProjection(ProfileSet, ENUM_PROFILE.PROFILE_CONTOURING_BY_SECTION, false);
			GC.KeepAlive(this);
		}
		internal Profile3DBySection(IntPtr Handle)
			: base(Handle)
		{
		}
	}
}
