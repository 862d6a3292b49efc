// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the host's view base class (SelroLia.Model.View) and the drawing types of SelroLia.Drawing that the labels and decorations use.
using System;

namespace SelroLia.Model
{
	public abstract class View
	{
		protected View(IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }

		public Document Document { get; set; }
	}
}

namespace SelroLia.Drawing
{
	public class Graphics
	{
	}

	public static class StandardColors
	{
		public static int FindClosestIndex(System.Drawing.Color color)
		{
			return 0;
		}
	}
}
