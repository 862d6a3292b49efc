/*
 * Wraps a pointer to a native manipulator and raises five events to managed subscribers. SetOwner
 * stores a GCHandle to the wrapper in the native object's owner slot, which lets native code reach
 * the managed object. ReleaseNative frees that handle and then destroys the native object. This
 * happens only through Dispose(true). The file also declares the exception types and the
 * event-argument types. Each event-argument type is a ManipulatorEventArgs that carries the
 * manipulator which raised the event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace SelroLia.Model.Model3D.Visual.Manipulators {
public class ManipulatorEventArgs : EventArgs
{
	/// <summary>
	/// Settable by anyone. OnEndDrag fills it with the manipulator that finished the drag.
	/// </summary>
	private Manipulator m_Manipulator;
	
	public Manipulator Manipulator
	{
		get
		{
			return this.m_Manipulator;
		}
		set
		{
			this.m_Manipulator = value;
		}
	}
	
	public ManipulatorEventArgs()
	{
	}
}
}

namespace SelroLia.Model.Model3D.Visual.Manipulators {
public partial class Manipulator : IDisposable
{
	private EventHandler<ModificationEnqueuedEventArgs> m_ModificationEnqueued;
	private EventHandler<ModificationCommitedEventArgs> m_ModificationCommited;
	private EventHandler<PendingGeometryChangedEventArgs> m_PendingGeometryChanged;
	private EventHandler<CommitedGeometryChangedEventArgs> m_CommitedGeometryChanged;
	private EventHandler<ManipulatorEventArgs> m_EndDrag;
	/// <summary>
	/// Null when the parameterless constructor was used and after ReleaseNative. In either case
	/// every typed getter below also returns null.
	/// </summary>
	internal unsafe mnp3d.IApiManip* m_pManip;
	
	private protected unsafe Manipulator(mnp3d.IApiManip* pManip)
	{
		this.m_pManip = pManip;
	}

	/// <summary>
	/// Leaves the pointer null, so a derived class has to assign m_pManip before it calls SetOwner
	/// or the typed getters.
	/// </summary>
	private protected unsafe Manipulator()
	{
		this.m_pManip = null;
	}

	internal unsafe mnp3d.Manip* GetManip()
	{
		return (mnp3d.Manip*)this.m_pManip;
	}

	/// <summary>
	/// These are pointer reinterpretations with no type check, so the caller must know which
	/// concrete native manipulator m_pManip points to.
	/// </summary>
	internal unsafe mnp3d.BoxManipBase* GetBoxManip()
	{
		return (mnp3d.BoxManipBase*)this.GetManip();
	}

	internal unsafe mnp3d.PointOnPathManipBase* GetPointOnPathManip()
	{
		return (mnp3d.PointOnPathManipBase*)this.GetManip();
	}

	internal unsafe mnp3d.PointRotationManip* GetPointRotationManip()
	{
		return (mnp3d.PointRotationManip*)this.GetManip();
	}

	internal unsafe mnp3d.WireManip* GetWireManip()
	{
		return (mnp3d.WireManip*)this.GetManip();
	}

	/// <summary>
	/// GCHandle.Alloc creates a normal, strong handle. The manipulator therefore stays reachable
	/// from the native side until ReleaseNative frees the handle. The handle value is written into
	/// the owner slot as a 64-bit integer.
	/// </summary>
	private protected unsafe void SetOwner()
	{
		*(long*)global::Module1.GetApiManipOwner(this.m_pManip) = (long)((IntPtr)GCHandle.Alloc(this)).ToPointer();
	}

	/// <summary>
	/// The field is cleared before the native calls, so a second call finds null and does nothing.
	/// The GCHandle is freed before DestroyApiManip because the owner slot is reached through
	/// pManip.
	/// </summary>
	private unsafe void ReleaseNative()
	{
		mnp3d.IApiManip* pManip = this.m_pManip;
		if (pManip != null)
		{
			this.m_pManip = null;
			global::Module1.FreeGcHandle(global::Module1.GetApiManipOwner(pManip));
			global::Module1.DestroyApiManip(pManip);
		}
	}
	
	public event EventHandler<ModificationEnqueuedEventArgs> ModificationEnqueued
	{
		// Synchronized locks on this instance, so concurrent add and remove calls cannot overwrite
		// each other's Combine or Remove. Removing a handler that was never added leaves the list
		// unchanged.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.m_ModificationEnqueued = (EventHandler<ModificationEnqueuedEventArgs>)Delegate.Combine(this.m_ModificationEnqueued, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.m_ModificationEnqueued = (EventHandler<ModificationEnqueuedEventArgs>)Delegate.Remove(this.m_ModificationEnqueued, value);
			GC.KeepAlive(this);
		}
	}
	
	[SpecialName]
	protected void raise_ModificationEnqueued(object sender, ModificationEnqueuedEventArgs args)
	{
		// Reading the field into a local first means an unsubscribe on another thread, between the
		// null check and the call, cannot lead to invoking null.
		EventHandler<ModificationEnqueuedEventArgs> handler = this.m_ModificationEnqueued;
		if (handler != null)
		{
			handler(sender, args);
		}
	}

	public event EventHandler<ModificationCommitedEventArgs> ModificationCommited
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.m_ModificationCommited = (EventHandler<ModificationCommitedEventArgs>)Delegate.Combine(this.m_ModificationCommited, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.m_ModificationCommited = (EventHandler<ModificationCommitedEventArgs>)Delegate.Remove(this.m_ModificationCommited, value);
			GC.KeepAlive(this);
		}
	}
	
	[SpecialName]
	protected void raise_ModificationCommited(object sender, ModificationCommitedEventArgs args)
	{
		EventHandler<ModificationCommitedEventArgs> handler = this.m_ModificationCommited;
		if (handler != null)
		{
			handler(sender, args);
		}
	}

	public event EventHandler<PendingGeometryChangedEventArgs> PendingGeometryChanged
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.m_PendingGeometryChanged = (EventHandler<PendingGeometryChangedEventArgs>)Delegate.Combine(this.m_PendingGeometryChanged, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.m_PendingGeometryChanged = (EventHandler<PendingGeometryChangedEventArgs>)Delegate.Remove(this.m_PendingGeometryChanged, value);
			GC.KeepAlive(this);
		}
	}
	
	[SpecialName]
	protected void raise_PendingGeometryChanged(object sender, PendingGeometryChangedEventArgs args)
	{
		EventHandler<PendingGeometryChangedEventArgs> handler = this.m_PendingGeometryChanged;
		if (handler != null)
		{
			handler(sender, args);
		}
	}

	public event EventHandler<CommitedGeometryChangedEventArgs> CommitedGeometryChanged
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.m_CommitedGeometryChanged = (EventHandler<CommitedGeometryChangedEventArgs>)Delegate.Combine(this.m_CommitedGeometryChanged, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.m_CommitedGeometryChanged = (EventHandler<CommitedGeometryChangedEventArgs>)Delegate.Remove(this.m_CommitedGeometryChanged, value);
			GC.KeepAlive(this);
		}
	}
	
	[SpecialName]
	protected void raise_CommitedGeometryChanged(object sender, CommitedGeometryChangedEventArgs args)
	{
		EventHandler<CommitedGeometryChangedEventArgs> handler = this.m_CommitedGeometryChanged;
		if (handler != null)
		{
			handler(sender, args);
		}
	}

	public event EventHandler<ManipulatorEventArgs> EndDrag
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.m_EndDrag = (EventHandler<ManipulatorEventArgs>)Delegate.Combine(this.m_EndDrag, value);
			GC.KeepAlive(this);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.m_EndDrag = (EventHandler<ManipulatorEventArgs>)Delegate.Remove(this.m_EndDrag, value);
			GC.KeepAlive(this);
		}
	}
	
	[SpecialName]
	protected void raise_EndDrag(object sender, ManipulatorEventArgs args)
	{
		EventHandler<ManipulatorEventArgs> handler = this.m_EndDrag;
		if (handler != null)
		{
			handler(sender, args);
		}
	}

	/// <summary>
	/// Unlike raise_EndDrag, which passes along whatever sender and args its caller supplies, this
	/// builds fresh args with Manipulator set to this and uses this as the sender.
	/// </summary>
	internal void OnEndDrag()
	{
		ManipulatorEventArgs manipulatorEventArg = new ManipulatorEventArgs();
		manipulatorEventArg.Manipulator = this;
		EventHandler<ManipulatorEventArgs> handler = this.m_EndDrag;
		if (handler != null)
		{
			handler(this, manipulatorEventArg);
		}
	}
	
	/// <summary>
	/// Only the disposing path releases native state. A call with false does nothing here.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.ReleaseNative();
		}
	}

	/// <summary>
	/// After the native side is released, finalization is suppressed, and KeepAlive keeps the
	/// object reachable until both steps have finished.
	/// </summary>
	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}

namespace SelroLia.Model.Model3D.Visual.Manipulators {
/// <summary>
/// Common base, so callers can catch every manipulator error with one catch clause. None of these
/// exceptions carry a message.
/// </summary>
public class ManipulatorException : Exception
{
	public ManipulatorException()
	{
	}
}
}

namespace SelroLia.Model.Model3D.Visual.Manipulators {
public class ManipulatorDisposedException : ManipulatorException
{
	public ManipulatorDisposedException()
	{
	}
}
}

namespace SelroLia.Model.Model3D.Visual.Manipulators {
public class ManipulatorInvalidStateException : ManipulatorException
{
	public ManipulatorInvalidStateException()
	{
	}
}
}


namespace SelroLia.Model.Model3D.Visual.Manipulators {
/// <summary>
/// These subclasses add no members. The type alone tells subscribers which event occurred.
/// </summary>
public class ModificationEnqueuedEventArgs : ManipulatorEventArgs
{
	public ModificationEnqueuedEventArgs()
	{
	}
}
}

namespace SelroLia.Model.Model3D.Visual.Manipulators {
public class ModificationCommitedEventArgs : ManipulatorEventArgs
{
	public ModificationCommitedEventArgs()
	{
	}
}
}

namespace SelroLia.Model.Model3D.Visual.Manipulators {
public class PendingGeometryChangedEventArgs : ManipulatorEventArgs
{
	public PendingGeometryChangedEventArgs()
	{
	}
}
}

namespace SelroLia.Model.Model3D.Visual.Manipulators {
public class CommitedGeometryChangedEventArgs : ManipulatorEventArgs
{
	public CommitedGeometryChangedEventArgs()
	{
	}
}
}
