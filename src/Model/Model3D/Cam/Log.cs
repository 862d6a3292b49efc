/*
 * Forwards log messages to a native ILog at seven severity levels. Each public method maps to one
 * LogLevel and calls Out, which throws ObjectDisposedException after disposal. With autoDel set,
 * disposal or finalization frees the native log; otherwise the pointer is only cleared.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SelroLia.Model.Cam;
using SelroLia.Model.Graph;
using SelroLia.Model.Graph.Filters;
using SelroLia.Model.Graph.Solvers;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Units;
using SelroLia.Model.Param.String;

namespace SelroLia.Model.Model3D.Cam
{
	[SuppressMessage("Microsoft.Usage", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public sealed partial class Log : IDisposable
	{
		private unsafe SelroLia.Cam.ILog* _native;
		private bool _autoDel;

		internal unsafe Log(SelroLia.Cam.ILog* native, [MarshalAs(UnmanagedType.U1)] bool autoDel)
		{
			_native = native;
			_autoDel = autoDel;
		}
		internal unsafe SelroLia.Cam.ILog* GetNative([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelroLia.Cam.ILog* @native = _native;
			if (@native == null)
			{
				throw new ObjectDisposedException("Log");
			}
			return @native;
		}

		~Log()
		{
			OnDispose();
		}

		private unsafe void OnDispose()
		{
			// The null check means a second call after Dispose frees nothing; _native is cleared
			// in both branches.
			if (_autoDel && _native != null)
			{
				Module1.delete(_native, 8uL);
			}
			_native = null;
		}

		/// <summary>
		/// Ordinals run from 0 for Lowest to 6 for Fatal and reach the native Out as plain ints, so
		/// reordering or inserting members changes the level the native side receives.
		/// </summary>
		private enum LogLevel
		{
			Lowest,
			Debug,
			Notice,
			Information,
			Warning,
			Error,
			Fatal
		}

		private unsafe void Out(LogLevel level, string @string)
		{
			GetNative(false)->Out((int)level, @string);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Trace maps to Lowest; there is no level named Trace.
		/// </summary>
		public void Trace(string @string)
		{
			Out(LogLevel.Lowest, @string);
		}
		public void Debug(string @string)
		{
			Out(LogLevel.Debug, @string);
		}

		public void Notice(string @string)
		{
			Out(LogLevel.Notice, @string);
		}

		public void Information(string @string)
		{
			Out(LogLevel.Information, @string);
		}

		public void Warning(string @string)
		{
			Out(LogLevel.Warning, @string);
		}

		public void Error(string @string)
		{
			Out(LogLevel.Error, @string);
		}

		public void Fatal(string @string)
		{
			Out(LogLevel.Fatal, @string);
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.OnDispose();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
