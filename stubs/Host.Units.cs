// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the SelroLia.Model.Units base API (Unit and the unit namespaces).
using System;

namespace SelroLia.Model.Units
{
	public class Unit
	{
		public IntPtr GetNativeObj()
		{
			return IntPtr.Zero;
		}
	}
}

namespace SelroLia.Model.Units.Angle
{
}

namespace SelroLia.Model.Units.Length
{
}

namespace SelroLia.Model.Units.Time
{
}

namespace SelroLia.Model.Units.Velocity
{
}

namespace SelroLia.Model.Units.VolumetricVelocity
{
}

namespace SelroLia.Model.Units.VolumetricSpeed
{
}
