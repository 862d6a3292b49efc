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
public class Label2EventArgs : VisualEventArgs
{
	/// <summary>
	/// Set once by the constructor; the Label property has no setter.
	/// </summary>
	private Label2 m_label;

	private double _labelX;

	private double _labelY;

	/// <summary>
	/// Both offsets start at zero. LabelX and LabelY have public setters, so a handler may change
	/// them and any holder of the same object sees the new values.
	/// </summary>
	public Label2EventArgs(Label2 label, View3D view, int x, int y, ActionType action)
		: base(view, x, y, action)
	{
		m_label = label;
		_labelX = 0.0;
		_labelY = 0.0;
	}

	/// <summary>Делает метку доступной для обнаружения.</summary>
	public Label2 Label
	{
		get
		{
			return m_label;
		}
	}

	/// <summary>Горизонтальное смещение.</summary>
	/// <seealso cref="T:SelroLia.Model.Model3D.Visual.Label2" />
	public double LabelX
	{
		get
		{
			return _labelX;
		}
		set
		{
			_labelX = value;
		}
	}

	/// <summary>Вертикальное смещение.</summary>
	/// <seealso cref="T:SelroLia.Model.Model3D.Visual.Label2" />
	public double LabelY
	{
		get
		{
			return _labelY;
		}
		set
		{
			_labelY = value;
		}
	}
}

/// <summary>
/// Handler signature shared by the Activated, Updated, Released and Clicked events of Label2.
/// </summary>
public delegate void Label2EventHandler(Label2EventArgs e);
