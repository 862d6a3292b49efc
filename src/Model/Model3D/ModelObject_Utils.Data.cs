/*
 * Fetches the owner's native multi-transformer through either the owner's read handle or its write
 * handle, passing m_bFaceTransform to select which one. KeepAlive holds the container until the
 * native call returns.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public partial class TransformationContainer
	{
		private Object3D m_Owner;

		private unsafe MultiTransformer* MultiTransformerGet()
		{
			MultiTransformer* result = direct.ObjectGetMultiTransformer((CTFObject*)(void*)m_Owner.HandleForGet, m_bFaceTransform);
			GC.KeepAlive(this);
			return result;
		}

		private unsafe MultiTransformer* MultiTransformerSet()
		{
			MultiTransformer* result = direct.ObjectGetMultiTransformer((CTFObject*)(void*)m_Owner.HandleForSet, m_bFaceTransform);
			GC.KeepAlive(this);
			return result;
		}
	}
}
