using global::System.Windows.Forms;

namespace SelroLia.Model.Model3D.Visual;

internal partial class UnknownDragger : Dragger
{
	public UnknownDragger(nint handle)
		: base(handle)
	{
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
