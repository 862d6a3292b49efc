namespace SelroLia.Model.Model3D.Visual;

/// <summary>Содержит информацию о событии метки.</summary>
/// <seealso cref="P:SelroLia.Model.Model3D.Visual.LabelEventArgs.Action" />
/// <seealso cref="P:SelroLia.Model.Model3D.Visual.LabelEventArgs.Label" />
/// <seealso cref="P:SelroLia.Model.Model3D.Visual.VisualEventArgs.View" />
/// <seealso cref="P:SelroLia.Model.Model3D.Visual.VisualEventArgs.X" />
/// <seealso cref="P:SelroLia.Model.Model3D.Visual.VisualEventArgs.Y" />
/// <seealso cref="M:SelroLia.Model.Model3D.Visual.LabelEventArgs.#ctor(SelroLia.Model.Model3D.Visual.Label,SelroLia.Model.Model3D.Visual.View3D,System.Int32,System.Int32,SelroLia.Model.Model3D.Visual.VisualEventArgs.ActionType)" />
/// <seealso cref="M:SelroLia.Model.Model3D.Visual.LabelEventArgs.#ctor(SelroLia.Model.Model3D.Visual.Label,SelroLia.Model.Model3D.Visual.View3D,System.Int32,System.Int32,SelroLia.Model.Model3D.Visual.VisualEventArgs.ActionType)" />
/// <LibraryIndex Hide="True" />
public class LabelEventArgs : VisualEventArgs
{
	/// <summary>
	/// Assigned only in the constructor and exposed read-only through Label.
	/// </summary>
	private Label m_label;

	/// <summary>
	/// Adds the label that raised the event; the base class keeps the view, pointer coordinates and
	/// action.
	/// </summary>
	public LabelEventArgs(Label label, View3D view, int x, int y, ActionType action)
		: base(view, x, y, action)
	{
		m_label = label;
	}

	/// <summary>Делает метку доступной для обнаружения.</summary>
	public Label Label
	{
		get
		{
			return m_label;
		}
	}
}

/// <summary>
/// Handler signature used by the Activated, Updated, Released and Clicked events of Label.
/// </summary>
public delegate void LabelEventHandler(LabelEventArgs e);
