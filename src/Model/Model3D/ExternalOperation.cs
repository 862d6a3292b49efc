/*
 * Wraps a native handle as an operation whose get and set handles are cast to CTF3DExternalObject
 * pointers.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public class ExternalOperation : Operation
	{
		internal unsafe CTF3DExternalObject* repGet => (CTF3DExternalObject*)HandleForGet;
		internal unsafe CTF3DExternalObject* repSet => (CTF3DExternalObject*)HandleForSet;

		internal ExternalOperation(IntPtr Handle) : base(Handle, false)
		{
		}

		public override ObjectType GroupType => ObjectType.ExternalOperation;
	}
}
