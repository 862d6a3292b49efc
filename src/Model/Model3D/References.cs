/*
 * Enumerates and searches the references of a fragment. Every call is delegated to a driver that
 * the constructor picks for either a Fragment3D or an InternalFragment3D. The object is its own
 * enumerator, so GetEnumerator resets the shared position and returns this, and two enumerations
 * at once share one cursor.
 */
using System;
using SelroLia.Model.Model3D;
using System.Collections;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
	public class References : IEnumerator, IEnumerable, IDisposable
	{
		private IReferencesDriver m_Driver;

		internal References(Fragment3D fragment)
		{
			m_Driver = new ReferencesDriverFragment3D(fragment);
		}

		internal References(InternalFragment3D fragment)
		{
			m_Driver = new ReferencesDriverInternalFragment3D(fragment);
		}

		public virtual object FindByName(string name)
		{
			object Result = m_Driver.FindByName(name);
			GC.KeepAlive(this);
			return Result;
		}
		public virtual object Current
		{
			get
			{
				object Result = m_Driver.Current;
				GC.KeepAlive(this);
				return Result;
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			bool Result = m_Driver.MoveNext();
			GC.KeepAlive(this);
			return Result;
		}
		public virtual void Reset()
		{
			m_Driver.Reset();
			GC.KeepAlive(this);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Disposing only drops the driver reference; any member called afterwards dereferences
		/// null and throws NullReferenceException.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseDriver();
			}
		}
		private void ReleaseDriver()
		{
			m_Driver = null;
		}
		/// <summary>
		/// Calling Reset first makes each foreach start before the first reference, even if an
		/// earlier loop stopped partway.
		/// </summary>
		public virtual IEnumerator GetEnumerator()
		{
			Reset();
			return this;
		}
	}
}
