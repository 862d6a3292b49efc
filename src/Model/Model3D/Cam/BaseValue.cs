/*
 * Base wrapper for native CAM values. It keeps the native pointer, an ownership flag, and an
 * owning Object3D and Document that other code sets afterwards. Derived classes reach the pointer
 * through GetNative, which throws ObjectDisposedException once the pointer is cleared. It throws
 * InvalidOperationException when a write is requested on a value that is not editable. Dispose and
 * the finalizer clear the pointer and free nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	[SuppressMessage("Microsoft.Usage", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public abstract partial class BaseValue : IDisposable
	{
		private Document _document;
		private unsafe SelroLia.Cam.BaseValue* _native;
		/// <summary>
		/// Set at construction and never changed; it alone decides whether writes are allowed while
		/// the pointer is alive.
		/// </summary>
		private bool _isOwner;
		private Object3D _owner;

		internal unsafe BaseValue(SelroLia.Cam.BaseValue* native, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			_native = native;
			_isOwner = isOwner;
		}

		~BaseValue()
		{
			OnDispose();
		}

		private unsafe void OnDispose()
		{
			_native = null;
		}

		internal unsafe SelroLia.Cam.BaseValue* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			if (_native == null)
			{
				throw new ObjectDisposedException("Value");
			}
			Object3D owner = _owner;
			if (owner != null)
			{
				IntPtr handleForGet = owner.HandleForGet;
			}
			// Setters in the derived classes pass forSet true, so this is where a write to a
			// borrowed value is rejected; reads pass false and skip the check.
			if (forSet && !IsEditable)
			{
				throw new InvalidOperationException("Trying to change not editable value");
			}
			return _native;
		}
		internal void CheckEditable()
		{
			if (!IsEditable)
			{
				throw new InvalidOperationException("Trying to change not editable value");
			}
		}

		internal Object3D GetOwner()
		{
			return _owner;
		}

		internal void SetOwner(Object3D obj)
		{
			_owner = obj;
		}

		internal Document GetDocument()
		{
			return _document;
		}

		internal void SetDocument(Document doc)
		{
			_document = doc;
		}

		/// <summary>
		/// True only while this wrapper owns the native value and has not been disposed, so a value
		/// created with isOwner false can be read but never written.
		/// </summary>
		public unsafe bool IsEditable
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				return (byte)((_isOwner && _native != null) ? 1 : 0) != 0;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.OnDispose();
		}
		/// <summary>
		/// After this call every GetNative throws ObjectDisposedException, because OnDispose
		/// cleared the pointer; finalization is suppressed since it would only repeat that.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
