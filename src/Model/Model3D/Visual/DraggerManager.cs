/*
 * Keeps one manager per Document: GetManager creates it lazily and caches it on the document, so
 * later calls return the same instance. The removal methods dispose the first matching wrapper in
 * m_OwnedDraggers and then always remove the dragger natively, even when no wrapper matched.
 * Dispose only drops the owner reference and disposes no draggers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Visual;

/// <summary>Управляет перетаскивателями для отдельного документа.</summary>
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.Dragger" />
/// <LibraryIndex Hide="True" />
[Obsolete("This class is obsolete and will be removed. Please use 'Manipulator' class and types from 'Manipulators' namespace.")]
public sealed class DraggerManager : IDisposable
{
	private Document? m_owner;

	/// <summary>
	/// Managed wrappers that the removal methods dispose. Matching uses the native value from uwx,
	/// not object reference.
	/// </summary>
	private List<Dragger> m_OwnedDraggers;

	/// <summary>Получение менеджера перетаскивания.</summary>
	/// <param name="owner">Документ, владеющий менеджером.</param>
	/// <returns>Менеджер перетаскивателей.</returns>
	/// <include file="global.xml" path="doc/class[@name='DraggerManager']/method[@name='GetManager(SelroLia.Model.Model3D.Document)']/*" />
	public static DraggerManager GetManager(Document owner)
	{
		DraggerManager draggerManager = (DraggerManager)owner.DraggerManager;
		if (draggerManager == null)
		{
			draggerManager = new DraggerManager(owner);
			owner.DraggerManager = draggerManager;
		}
		return draggerManager;
	}

	/// <summary>Получить указанный перетаскиватель.</summary>
	/// <include file="global.xml" path="doc/class[@name='DraggerManager']/method[@name='GetDragger(System.Int32)']/*" />
	public unsafe Dragger GetDragger(int id)
	{
		CDraggerManager* pManager = Module1.uxh();
		global::CDragger* pResult = Module1.uww((uint)id);
		// Goes through Dragger.FromHandle, so an id that yields a zero pointer returns null, and a
		// dragger without a managed wrapper comes back as UnknownDragger.
		Dragger result = Dragger.FromHandle((nint)pResult);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>Удаляет указанный перетаскиватель.</summary>
	/// <include file="global.xml" path="doc/class[@name='DraggerManager']/method[@name='RemoveDragger(SelroLia.Model.Model3D.Visual.Dragger)']/*" />
	public unsafe void RemoveDragger(Dragger dragger)
	{
		global::CDragger* pDragger = (global::CDragger*)(void*)dragger.Handle;
		for (int num = 0; num < m_OwnedDraggers.Count; num++)
		{
			// Both sides go through uwx, so different wrappers of one native dragger still match.
			// Only the first match is disposed and removed.
			if (Module1.uwx((global::CDragger*)(void*)m_OwnedDraggers[num].Handle) == Module1.uwx(pDragger))
			{
				Dragger dragger2 = m_OwnedDraggers[num];
				if (dragger2 != null)
				{
					dragger2.Dispose();
				}
				m_OwnedDraggers.RemoveAt(num);
				break;
			}
		}
		CDraggerManager* pManager = Module1.uxh();
		Module1.uwv(pManager, pDragger);
		GC.KeepAlive(this);
	}

	/// <summary>Удаляет указанный перетаскиватель.</summary>
	/// <include file="global.xml" path="doc/class[@name='DraggerManager']/method[@name='RemoveDragger(System.Int32)']/*" />
	public unsafe void RemoveDragger(int id)
	{
		for (int num = 0; num < m_OwnedDraggers.Count; num++)
		{
			if ((int)Module1.uwx((global::CDragger*)(void*)m_OwnedDraggers[num].Handle) == id)
			{
				Dragger dragger = m_OwnedDraggers[num];
				if (dragger != null)
				{
					dragger.Dispose();
				}
				m_OwnedDraggers.RemoveAt(num);
				break;
			}
		}
		CDraggerManager* pManager = Module1.uxh();
		// Uses the owner's handle, so calling this after Dispose, when m_owner is null, throws
		// NullReferenceException.
		CGarbezo32Doc* pDocument = (CGarbezo32Doc*)(void*)m_owner.Handle;
		Module1.uwv(pManager, (uint)id, pDocument);
		GC.KeepAlive(this);
	}

	/// <summary>Удаляет все перетаскиватели.</summary>
	/// <include file="global.xml" path="doc/class[@name='DraggerManager']/method[@name='RemoveAllDraggers']/*" />
	public unsafe void RemoveAllDraggers()
	{
		int num = 0;
		// Disposes every wrapper before clearing the list and asking the native side (uwu) to
		// remove all draggers of this document.
		if (0 < m_OwnedDraggers.Count)
		{
			do
			{
				Dragger dragger = m_OwnedDraggers[num];
				if (dragger != null)
				{
					dragger.Dispose();
				}
				num++;
			}
			while (num < m_OwnedDraggers.Count);
		}
		m_OwnedDraggers.Clear();
		CDraggerManager* pManager = Module1.uxh();
		CGarbezo32Doc* pDocument = (CGarbezo32Doc*)(void*)m_owner.Handle;
		Module1.uwu(pManager, pDocument);
		GC.KeepAlive(this);
	}

	/// <summary>Владелец менеджера.</summary>
	public Document Owner
	{
		get
		{
			return m_owner;
		}
	}

	private void ReleaseOwner()
	{
		m_owner = null;
	}

	private DraggerManager(Document owner)
	{
		m_owner = owner;
		m_OwnedDraggers = new List<Dragger>();
	}

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool dispose)
	{
		if (dispose)
		{
			ReleaseOwner();
		}
	}

	public void Dispose()
	{
		Dispose(dispose: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
