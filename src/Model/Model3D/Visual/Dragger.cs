/*
 * Abstract managed wrapper for a native dragger pointer that holds settings the subclasses read
 * during a drag: value limits with enable flags, a cursor and a user object. Subclasses hit-test
 * in Activate through FindClosestPoint and compute values in UpdatePosition. Activated, Updated
 * and Released are raised through the raise_ and Raise methods. The Decoration property links the
 * dragger to a decoration in the native scene decoration manager, keyed by the dragger's native
 * id. FromHandle maps a native pointer back to its managed wrapper, and Dispose zeroes the handle
 * and disposes an owned decoration.
 */
using System;
using System.Runtime.InteropServices;
using global::System.Windows.Forms;
using global::SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Visual;

/// <summary>Перетаскиватель.</summary>
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.DraggerManager" />
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.LineDragger" />
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.CircleDragger" />
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.RadiusDragger" />
/// <LibraryIndex Hide="True" />
[Obsolete("This class is obsolete and will be removed. Please use 'Manipulator' class and types from 'Manipulators' namespace.")]
public abstract partial class Dragger : IDisposable
{
	/// <summary>
	/// Native dragger pointer; zero means there is no native object. The equality operators compare
	/// this value, and GetAsDragger3D and the native calls reinterpret it.
	/// </summary>
	private nint m_handle;

	private Cursor? m_cursor;

	/// <summary>
	/// Subclasses apply a limit in UpdatePosition only when its flag is set. The minimum is checked
	/// before the maximum, so if the minimum exceeds the maximum, the maximum wins.
	/// </summary>
	private bool m_min_enabled;

	private double m_min;

	private bool m_max_enabled;

	private double m_max;

	private object? _addition;

	/// <summary>
	/// Decoration assigned through the Decoration setter. This dragger disposes it when it is
	/// replaced or when the dragger is disposed.
	/// </summary>
	private Decoration? m_OwnedDecoration;

	/// <summary>Возникает при начале перетаскивания.</summary>
	public event DraggerEventHandler? Activated;

	/// <summary>
	/// The protected raise_ methods and the internal Raise methods invoke the same events. Nothing
	/// happens when no handler is attached.
	/// </summary>
	protected void raise_Activated(DraggerEventArgs value0)
	{
		Activated?.Invoke(value0);
	}

	/// <summary>Возникает при перетаскивании.</summary>
	public event DraggerEventHandler? Updated;

	protected void raise_Updated(DraggerEventArgs value0)
	{
		Updated?.Invoke(value0);
	}

	/// <summary>Возникает при конце перетаскивания.</summary>
	public event DraggerEventHandler? Released;

	protected void raise_Released(DraggerEventArgs value0)
	{
		Released?.Invoke(value0);
	}

	/// <summary>Отпускает перетаскиватель.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/method[@name='Release']/*" />
	public virtual void Release()
	{
	}

	/// <summary>Устанавливает значение перетаскивателя.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='Value']/set/*" />
	public virtual double Value
	{
		get
		{
			return 0.0;
		}
		set
		{
		}
	}

	/// <summary>Устанавливает шаг перетаскивателя.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='Step']/set/*" />
	public virtual double Step
	{
		get
		{
			return 0.0;
		}
		set
		{
		}
	}

	/// <summary>Стоит ли $0 максимального значения перетаскивания.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='MaximalValueEnabled']/*" />
	public virtual bool MaximalValueEnabled
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_max_enabled;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			m_max_enabled = value;
		}
	}

	/// <summary>Максимальное значение перетаскивания.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='MaximalValue']/*" />
	public virtual double MaximalValue
	{
		get
		{
			return m_max;
		}
		set
		{
			m_max = value;
		}
	}

	/// <summary>Стоит ли $0 минимального значения перетаскивания.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='MinimalValueEnabled']/*" />
	public virtual bool MinimalValueEnabled
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_min_enabled;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			m_min_enabled = value;
		}
	}

	/// <summary>Минимальное значение перетаскивания.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='MinimalValue']/*" />
	public virtual double MinimalValue
	{
		get
		{
			return m_min;
		}
		set
		{
			m_min = value;
		}
	}

	/// <summary>Помечает перетаскиватель.</summary>
	public virtual unsafe Decoration? Decoration
	{
		get
		{
			// An assigned decoration takes priority. Otherwise the decoration registered under
			// this dragger's native id (from uxd) is looked up through the manager from uvx and
			// wrapped with NewFromHandle(..., false), or null is returned if none is registered.
			Decoration? ownedDecoration = m_OwnedDecoration;
			if (ownedDecoration != null)
			{
				return ownedDecoration;
			}
			CSceneDecManager* pManager = Module1.uvx();
			global::CDragger* pDragger = (global::CDragger*)(void*)Handle;
			GC.KeepAlive(this);
			uint dragger_id = Module1.uxd(pDragger);
			global::CDecoration3DBase* pDecoration = Module1.uws(pManager, dragger_id);
			if (pDecoration != null)
			{
				Decoration result = SelroLia.Model.Model3D.Visual.Decoration.NewFromHandle((nint)pDecoration, false);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return null;
		}
		set
		{
			// The current decoration is read through the getter, so a decoration registered
			// natively but not owned here is also compared. Assigning the same one does nothing.
			Decoration? decoration = Decoration;
			if (value != decoration)
			{
				// The old owned decoration is disposed and the registration for this dragger id is
				// removed (uvr) before any new one is registered, so assigning null only
				// unregisters.
				Decoration obj = m_OwnedDecoration;
				if (obj != null)
				{
					obj.Dispose();
					m_OwnedDecoration = null;
				}
				CSceneDecManager* pManager = Module1.uvx();
				global::CDragger* pDragger = (global::CDragger*)(void*)Handle;
				GC.KeepAlive(this);
				uint dragger_id = Module1.uxd(pDragger);
				Module1.uvr(pManager, dragger_id);
				if (value != null)
				{
					// The new decoration becomes owned by this dragger, and its native Base is
					// registered under the dragger id with uvv.
					m_OwnedDecoration = value;
					CSceneDecManager* pManager2 = Module1.uvx();
					global::CDecoration3DBase* pDecoration = value.Base;
					global::CDragger* pDragger2 = (global::CDragger*)(void*)Handle;
					GC.KeepAlive(this);
					uint dragger_id2 = Module1.uxd(pDragger2);
					Module1.uvv(pManager2, dragger_id2, pDecoration);
				}
			}
			GC.KeepAlive(this);
		}
	}

	/// <summary>Курсор перетаскивателя.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='Cursor']/*" />
	public virtual Cursor? Cursor
	{
		get
		{
			return m_cursor;
		}
		set
		{
			m_cursor = value;
		}
	}

	/// <include file="global.xml" path="doc/class[@name='Dragger']/operator_equality/*" />
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(Dragger? first, Dragger? second)
	{
		// Two wrappers are equal when they hold the same native handle, two nulls are equal, and
		// null never equals a non-null dragger. The casts to object keep these null checks from
		// recursing into this operator.
		if ((object?)first != null)
		{
			if ((object?)second == null)
			{
				return false;
			}
			return first.m_handle == second.m_handle;
		}
		return (object?)second == null;
	}

	/// <include file="global.xml" path="doc/class[@name='Dragger']/operator_inequality/*" />
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(Dragger? first, Dragger? second)
	{
		return !(first == second);
	}

	/// <summary>Стоит ли $0 прозрачность перетаскивателя.</summary>
	public unsafe bool Transparent
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// Transparency lives only in the native dragger (uwr/uwq); nothing is cached on the
			// managed side.
			global::CDragger* pDragger = (global::CDragger*)(void*)Handle;
			GC.KeepAlive(this);
			bool result = Module1.uwr(pDragger);
			GC.KeepAlive(this);
			return result;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			global::CDragger* pDragger = (global::CDragger*)(void*)Handle;
			GC.KeepAlive(this);
			Module1.uwq(pDragger, value);
			GC.KeepAlive(this);
		}
	}

	private void ReleaseResources()
	{
		// The handle is cleared before the owned decoration is disposed. The cursor is only
		// dropped, not disposed.
		_addition = null;
		m_handle = IntPtr.Zero;
		Decoration? ownedDecoration = m_OwnedDecoration;
		if (ownedDecoration != null)
		{
			ownedDecoration.Dispose();
			m_OwnedDecoration = null;
		}
		m_cursor = null;
	}

	/// <summary>Значение, задавемое пользователем.</summary>
	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='Addition']/*" />
	public virtual object? Addition
	{
		get
		{
			return _addition;
		}
		set
		{
			_addition = value;
		}
	}

	/// <include file="global.xml" path="doc/class[@name='Dragger']/property[@name='Handle']/set/*" />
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

	internal void RaiseActivated(DraggerEventArgs args)
	{
		Activated?.Invoke(args);
	}

	internal void RaiseUpdated(DraggerEventArgs args)
	{
		Updated?.Invoke(args);
	}

	internal void RaiseReleased(DraggerEventArgs args)
	{
		Released?.Invoke(args);
	}

	/// <include file="global.xml" path="doc/class[@name='Dragger']/method[@name='Activate']/*" />
	[return: MarshalAs(UnmanagedType.U1)]
	public abstract bool Activate(View3D view, int x, int y, float tolerance);

	private protected unsafe global::CDragger3D* GetAsDragger3D()
	{
		// The same native pointer viewed as CDragger3D, as the native position calls in the
		// subclasses' UpdatePosition require.
		global::CDragger3D* pDragger = (global::CDragger3D*)(void*)Handle;
		GC.KeepAlive(this);
		return pDragger;
	}

	protected Decoration? FindClosestPoint(View3D view, int x, int y, float tolerance, ref FloatVector closestPoint)
	{
		// Picks at the screen point within tolerance against this dragger's Decoration, owned or
		// looked up. A non-null result means a hit, and closestPoint then holds the picked point.
		Decoration result = view.Pick(x, y, tolerance, Decoration, ref closestPoint);
		GC.KeepAlive(this);
		return result;
	}

	/// <include file="global.xml" path="doc/class[@name='Dragger']/method[@name='UpdatePosition']/*" />
	[return: MarshalAs(UnmanagedType.U1)]
	public abstract bool UpdatePosition(View3D view, int x, int y);

	private protected Dragger(nint handle)
	{
		m_handle = handle;
	}

	internal static unsafe Dragger? FromHandle(nint handle)
	{
		// A zero handle yields null. If the native dragger carries a managed wrapper, that same
		// object is returned; otherwise a new UnknownDragger is built on each call.
		if (handle == IntPtr.Zero)
		{
			return null;
		}
		DraggerHandle* pHandle = Module1.GetDraggerHandle((global::CDragger*)(void*)handle);
		if (pHandle != null)
		{
			Dragger dragger = Module1.ReadDragger(pHandle);
			if (dragger != null)
			{
				return dragger;
			}
		}
		return new UnknownDragger(handle);
	}

	protected Dragger()
	{
		_addition = null;
	}

	/// <summary>
	/// Only the managed path does work; with dispose false nothing is released.
	/// </summary>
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
