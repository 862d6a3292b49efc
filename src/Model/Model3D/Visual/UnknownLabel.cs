/*
 * Label wrapper for a native handle with no more specific managed type; it reports a zero size and
 * draws nothing.
 */
using System;
using global::System.Drawing;

namespace SelroLia.Model.Model3D.Visual;

internal class UnknownLabel : Label
{
	protected internal override Size EvaluateSize(Graphics graphics)
	{
		Size size = new Size(0, 0);
		Size size2 = size;
		GC.KeepAlive(this);
		return size2;
	}

	protected internal override void UpdateImage(Graphics graphics, Rectangle rectangle)
	{
	}

	public UnknownLabel(nint handle)
		: base(handle)
	{
	}
}
