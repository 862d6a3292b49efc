using System;
using System.Runtime.InteropServices;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Класс, описывающий возможность достижения прогресса
	/// </summary>
	public sealed partial class Progress : System.IDisposable
	{
		/// <summary>
		/// autoDel decides whether Cleanup deletes the native progress.
		/// </summary>
		unsafe internal Progress(IProgress* native, [MarshalAs(UnmanagedType.I1)] bool autoDel)
		{
			_native = native;
			_autoDel = autoDel;
		}

		unsafe internal IProgress* GetNative(
			[MarshalAs(UnmanagedType.I1)] bool forSet
		)
		{
			var native = _native;
			if (native == null)
				throw new ObjectDisposedException("Progress");
			return native;
		}

		~Progress()
		{
			// The finalizer runs the same Cleanup as Dispose.
			Dispose(false);
		}

		unsafe void Cleanup()
		{
            // The pointer is cleared either way, so later calls throw ObjectDisposedException.
            if (_autoDel)
			    Module1.delete(_native, 8);
			_native = null;
		}

		/// <summary>
		/// Обновить заголовок прогресса
		/// </summary>
		/// <param name="title">Заголовок</param>
		public void SetTitle(string title)
		{
			Update(title, null, null);
		}

		/// <summary>
		/// Обновить действие прогресса
		/// </summary>
		/// <param name="action">Действие</param>
		public void SetAction(string action)
		{
			Update(null, action, null);
		}

		/// <summary>
		/// Обновить процент
		/// </summary>
		/// <param name="percent">Значение процента</param>
		public unsafe void SetValue(double percent)
		{
			Update(null, null, percent);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Null or absent arguments are skipped, so each public setter changes one field only.
		/// </summary>
		unsafe void Update(string title, string action, double? percent)
		{
			// Fetched once, before any update, so a disposed progress throws before anything is
			// sent.
			var native = GetNative(false);
			if (title != null)
				native->SetTitle(title);
			if (action != null)
				native->SetAction(action);
			if (percent.HasValue)
				native->SetValue(percent.Value);
			GC.KeepAlive(this);
		}

		protected void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
		{
			Cleanup();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		unsafe IProgress* _native;
		bool _autoDel; //We never auto-delete progress, but preserve this tradition
	}
}
