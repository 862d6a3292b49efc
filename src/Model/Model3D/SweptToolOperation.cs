/*
 * Represents a tool sweep; the public constructor sets the native sweep type to Tool with commit:
 * false.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public class SweptToolOperation : SweptOperation
	{
		public unsafe SweptToolOperation(Document document)
			: base(document)
		{
			Simple3dApi.OperTypeSet(SweptOperSet, SweepOper.Type.Tool, commit: false);
			GC.KeepAlive(this);
		}

		internal SweptToolOperation(IntPtr Handle)
			: base(Handle)
		{
		}
	}
}
