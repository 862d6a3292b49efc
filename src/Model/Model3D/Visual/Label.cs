/*
 * Abstract managed wrapper around a native label pointer; subclasses measure and draw themselves
 * through EvaluateSize and UpdateImage. TransparentColor and Transparency are read and written
 * directly on the native label, while the two cursors live only in managed fields. Setting
 * Document attaches the native label to that document through lbe, and setting it to null disposes
 * the label. Disposal detaches the native label, passes it to uyz and zeroes the handle, so a
 * second Dispose makes no native calls.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SelroLia.Model.Model3D.Visual;

/// <summary>Представляет метку.</summary>
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.ConfigurableVisual" />
/// <seealso cref="P:SelroLia.Model.Model3D.Visual.View3D.Labels" />
/// <seealso cref="P:SelroLia.Model.Model3D.Visual.Label.Cursor" />
/// <LibraryIndex Show="True" />
public abstract partial class Label : IDisposable
{
	/// <summary>
	/// Native label pointer, zero after disposal. GetAsLabel and GetAsExternal reinterpret it, so
	/// they return null exactly when it is zero.
	/// </summary>
	private nint m_handle;

	private Cursor? m_active_cursor;

	private Cursor? m_hover_cursor;

	private Document? m_document;

	/// <summary>Возникает при $1 метки.</summary>
	public event LabelEventHandler? Activated;

	/// <summary>Вызывает событие <see cref="E:SelroLia.Model.Model3D.Visual.Label.Activated" />.</summary>
	protected void raise_Activated(LabelEventArgs value0)
	{
		Activated?.Invoke(value0);
	}

	/// <summary>Возникает при обновлении позиции метки.</summary>
	public event LabelEventHandler? Updated;

	/// <summary>Вызывает событие <see cref="E:SelroLia.Model.Model3D.Visual.Label.Updated" />.</summary>
	protected void raise_Updated(LabelEventArgs value0)
	{
		Updated?.Invoke(value0);
	}

	/// <summary>Возникает при $1 метки.</summary>
	public event LabelEventHandler? Released;

	/// <summary>Вызывает событие <see cref="E:SelroLia.Model.Model3D.Visual.Label.Released" />.</summary>
	protected void raise_Released(LabelEventArgs value0)
	{
		Released?.Invoke(value0);
	}

	/// <summary>Возникает при щелчке по метке.</summary>
	public event LabelEventHandler? Clicked;

	/// <summary>Вызывает событие <see cref="E:SelroLia.Model.Model3D.Visual.Label.Clicked" />.</summary>
	protected void raise_Clicked(LabelEventArgs value0)
	{
		Clicked?.Invoke(value0);
	}

	protected internal abstract Size EvaluateSize(Graphics graphics);

	protected internal abstract void UpdateImage(Graphics graphics, Rectangle rectangle);

	private unsafe void ReleaseResources()
	{
		if (m_handle != IntPtr.Zero)
		{
			CExternalLabel* asExternal = GetAsExternal();
			if (asExternal != null)
			{
				// Detaches from the document (lbe with null) before uyz is called on the same
				// pointer.
				Module1.lbe(asExternal, null);
				Module1.uyz((SoBase*)asExternal);
			}
		}
		// Cleared even when no native call ran, so later Dispose calls skip the native branch.
		m_handle = IntPtr.Zero;
		m_document = null;
		m_active_cursor = null;
		m_hover_cursor = null;
	}

	/// <summary>Color of the $M:SelroLia.Model.Model3D.Visual.Label.TransparentArea.</summary>
	/// <include file="global.xml" path="doc/class[@name='Label']/property[@name='TransparentColor']/*" />
	public unsafe Color TransparentColor
	{
		get
		{
			CTF3dActiveLabel* pLabel = (CTF3dActiveLabel*)(void*)Handle;
			GC.KeepAlive(this);
			uint nColor = Module1.uxs((global::CTF3dLabel*)pLabel);
			// The native side stores the color as a uint; ColorFromColorref and ColorrefFromColor
			// convert in each direction.
			Color result = Module1.ColorFromColorref(nColor);
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			CTF3dActiveLabel* pLabel = (CTF3dActiveLabel*)(void*)Handle;
			GC.KeepAlive(this);
			uint num = Module1.ColorrefFromColor(value);
			Module1.uxr((global::CTF3dLabel*)pLabel, num);
			GC.KeepAlive(this);
		}
	}

	/// <summary>Level of the transparency of the $M:SelroLia.Model.Model3D.Visual.Label.TransparentArea.</summary>
	/// <include file="global.xml" path="doc/class[@name='Label']/property[@name='Transparency']/*" />
	public unsafe double Transparency
	{
		get
		{
			CTF3dActiveLabel* pLabel = (CTF3dActiveLabel*)(void*)Handle;
			GC.KeepAlive(this);
			// The native level is an integer from 0 to 255, read back as a fraction: 255 gives 1.0
			// and 128 gives about 0.502.
			double result = (double)(int)Module1.uxq((global::CTF3dLabel*)pLabel) / 255.0;
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			// Values outside [0, 1] are clamped first, then scaled and truncated: 0.5 becomes 127,
			// which reads back as about 0.498.
			if (value < 0.0)
			{
				value = 0.0;
			}
			else if (value > 1.0)
			{
				value = 1.0;
			}
			CTF3dActiveLabel* pLabel = (CTF3dActiveLabel*)(void*)Handle;
			GC.KeepAlive(this);
			Module1.uxp((global::CTF3dLabel*)pLabel, (int)(value * 255.0));
			GC.KeepAlive(this);
		}
	}

	/// <include file="global.xml" path="doc/class[@name='Label']/property[@name='ActiveCursor']/*" />
	public Cursor? ActiveCursor
	{
		get
		{
			return m_active_cursor;
		}
		set
		{
			m_active_cursor = value;
		}
	}

	/// <include file="global.xml" path="doc/class[@name='Label']/property[@name='HoverCursor']/*" />
	public Cursor? HoverCursor
	{
		get
		{
			return m_hover_cursor;
		}
		set
		{
			m_hover_cursor = value;
		}
	}

	/// <summary>Документ, к которому привязана метка.</summary>
	public unsafe Document? Document
	{
		get
		{
			return m_document;
		}
		set
		{
			// Null disposes a live label, which also clears the handle and this field. On an
			// already disposed label it only clears the field.
			if ((object?)value == null)
			{
				if (m_handle != IntPtr.Zero)
				{
					Dispose();
				}
			}
			else if (GetAsExternal() != null)
			{
				// A non-null document is attached natively only while the handle is non-zero; the
				// field is updated either way.
				CExternalLabel* asExternal = GetAsExternal();
				CGarbezo32Doc* pNewDocument = (CGarbezo32Doc*)(void*)value.Handle;
				Module1.lbe(asExternal, pNewDocument);
			}
			m_document = value;
		}
	}

	private protected Label(nint handle)
	{
		m_handle = handle;
	}

	/// <summary>Задает указатель метки.</summary>
	/// <include file="global.xml" path="doc/class[@name='Label']/property[@name='Handle']/set/*" />
	internal nint Handle
	{
		get
		{
			return m_handle;
		}
		set
		{
			m_handle = value;
		}
	}

	/// <summary>
	/// Leaves the handle zero, so the native-backed properties have no label to work on until
	/// Handle is set.
	/// </summary>
	protected internal Label()
	{
	}

	internal void RaiseActivated(LabelEventArgs args)
	{
		Activated?.Invoke(args);
	}

	internal void RaiseUpdated(LabelEventArgs args)
	{
		Updated?.Invoke(args);
	}

	internal void RaiseReleased(LabelEventArgs args)
	{
		Released?.Invoke(args);
	}

	internal void RaiseClicked(LabelEventArgs args)
	{
		Clicked?.Invoke(args);
	}

	private protected unsafe CTF3dActiveLabel* GetAsLabel()
	{
		CTF3dActiveLabel* pLabel = (CTF3dActiveLabel*)(void*)Handle;
		GC.KeepAlive(this);
		return pLabel;
	}

	private protected unsafe CExternalLabel* GetAsExternal()
	{
		CExternalLabel* pLabel = (CExternalLabel*)GetAsLabel();
		GC.KeepAlive(this);
		return pLabel;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool dispose)
	{
		if (dispose)
		{
			ReleaseResources();
		}
	}

	public void Dispose()
	{
		Dispose(dispose: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
