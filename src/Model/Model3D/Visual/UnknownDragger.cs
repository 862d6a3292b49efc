/*
 * Placeholder wrapper that Dragger.FromHandle builds for native draggers without a managed
 * counterpart; it never activates or moves and ignores cursor assignments.
 */
using global::System.Windows.Forms;

namespace SelroLia.Model.Model3D.Visual;

internal partial class UnknownDragger : Dragger
{
	public UnknownDragger(nint handle)
		: base(handle)
	{
	}

	public override bool Activate(View3D view, int x, int y, float tolerance)
	{
		return false;
	}

	public override bool UpdatePosition(View3D view, int x, int y)
	{
		return false;
	}

	public override void Release()
	{
	}

	public override Cursor? Cursor
	{
		get
		{
			return base.Cursor;
		}
		set
		{
		}
	}
}
