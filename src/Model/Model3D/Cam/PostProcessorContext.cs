/*
 * Wraps the native post-processor context so that post-processing code can read its document,
 * model objects, log and progress, and step through the program's stages. Every getter and step
 * method copies the native pointer into a local and throws ObjectDisposedException when it is
 * null, so after MarkDisposed clears it, further use fails. Log and Progress are wrapped once on
 * first use and reused until MarkDisposed disposes them; the other objects are wrapped anew on
 * each read. ResetToFirst restarts stepping from the program start, and MoveNext and HasNext drive
 * it.
 */
using System;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Класс, описывающий контекст пост. обработки для API
	/// </summary>
	public sealed class PostprocessorContext
	{
		unsafe internal PostprocessorContext(PostProcessorContext* native)
		{
			_native = native;
		}

		unsafe internal void MarkDisposed()
		{
			// The pointer is cleared first, so any later getter throws ObjectDisposedException;
			// the cached wrappers are then disposed and dropped so that they are rebuilt only
			// through that check.
			_native = null;

            _log?.Dispose();
			_log = null;
            // Progress was created with autoDel false, so its Dispose clears its own pointer
            // without deleting the native progress object.
            _progress?.Dispose();
			_progress = null;
		}

		/// <summary>
		/// Флаг, показывающий, необходимо ли прекратить генерацию
		/// </summary>
		public unsafe bool IsCanceled
		{
			get
			{
				// Copying into a local lets the null check and the native call use the same value.
				var native = _native;
				if (native == null)
					throw new ObjectDisposedException("PostprocessorContext");

				var a = PostProcessorContext2.get_IsCanceled(native);
				GC.KeepAlive(this);
				return a;
			}
		}

		/// <summary>
		/// Документ
		/// </summary>
		public unsafe Document Document
		{
			get
			{
				var native = _native;
				if (native == null)
					throw new ObjectDisposedException("PostprocessorContext");

				// The raw document pointer is resolved to a managed Document through the container
				// manager on each read.
				var document = SelroLia.Container.Manager.GetDocument(new IntPtr(PostProcessorContext2.get_Document(native)));
				GC.KeepAlive(this);
				return document;
			}
		}

		/// <summary>
		/// Log
		/// </summary>
		public unsafe Log Log
		{
			get
			{
				// Cached after the first read, so later reads skip the disposed check until
				// MarkDisposed resets _log to null.
				if (_log == null)
				{
					var native = _native;
                    if (native == null)
                        throw new ObjectDisposedException("PostprocessorContext");

                    _log = new Log(PostProcessorContext2.get_Log(native), false);
				}

				GC.KeepAlive(this);
				return _log;
			}
		}

		/// <summary>
		/// Возможность прогресса
		/// </summary>
		public unsafe Progress Progress
		{
			get
			{
				if (_progress == null)
				{
					var native = _native;
					if (native == null)
						throw new ObjectDisposedException("PostprocessorContext");

					// autoDel false means disposing this wrapper never deletes the native progress
					// object.
					_progress = new Progress(PostProcessorContext2.get_Progress(native), false);
				}

				GC.KeepAlive(this);
				return _progress;
			}
		}

		/// <summary>
		/// Проект
		/// </summary>
		public unsafe MachiningProject Project
		{
			get
			{
				var native = _native;
				if (native == null)
					throw new ObjectDisposedException("PostprocessorContext");

				// Each model-object getter casts the native result to CTFObject* and wraps it
				// through ApiInternals.wrapNativeObject, with the wanted type as the generic
				// argument.
				var machiningProject = ApiInternals.wrapNativeObject<MachiningProject>((CTFObject*)PostProcessorContext2.get_Project(native));

				GC.KeepAlive(this);
				return machiningProject;
			}
		}

		/// <summary>
		/// Группа обработок
		/// </summary>
		public unsafe MachiningGroup MachiningGroup
		{
			get
			{
				var native = _native;
				if (native == null)
					throw new ObjectDisposedException("PostprocessorContext");

				var machiningGroup = ApiInternals.wrapNativeObject<MachiningGroup>((CTFObject*)PostProcessorContext2.get_MachiningGroup(native));

				GC.KeepAlive(this);
				return machiningGroup;
			}
		}

		/// <summary>
		/// Обработка
		/// </summary>
		public unsafe Machining Machining
		{
			get
			{
				var native = _native;
				if (native == null)
					throw new ObjectDisposedException("PostprocessorContext");

				var machining = ApiInternals.wrapNativeObject<Machining>((CTFObject*)PostProcessorContext2.get_Machining(native));

				GC.KeepAlive(this);
				return machining;
			}
		}

		/// <summary>
		/// Траектория
		/// </summary>
		public unsafe ToolPath ToolPath
		{
			get
			{
				var native = _native;
				if (native == null)
					throw new ObjectDisposedException("PostprocessorContext");

				var toolPath = ApiInternals.wrapNativeObject<ToolPath>((CTFObject*)PostProcessorContext2.get_ToolPath(native));

				GC.KeepAlive(this);
				return toolPath;
			}
		}

		/// <summary>
		/// Инструмент
		/// </summary>
		public unsafe Tool Tool
		{
			get
			{
				var native = _native;
				if (native == null)
					throw new ObjectDisposedException("PostprocessorContext");

				var tool = ApiInternals.wrapNativeObject<Tool>((CTFObject*)PostProcessorContext2.get_Tool(native));

				GC.KeepAlive(this);
				return tool;
			}
		}

		/// <summary>
		/// Сброс итератора по "кадрам" | состояния... (начиная с начала программы)
		/// </summary>
		public unsafe void ResetToFirst()
		{
			var native = _native;
			if (native == null)
				throw new ObjectDisposedException("PostprocessorContext");

			// Restarts the stage iterator at the program start, so a caller can walk the stages
			// again after a full pass.
			PostProcessorContext2.ResetToFirst(native);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Шаг итератора по "кадрам" | состояния...
		/// </summary>
		/// <returns>Результат шага</returns>
		public unsafe bool MoveNext()
		{
			var native = _native;
            if (native == null)
                throw new ObjectDisposedException("PostprocessorContext");

			// Advances the native iterator; HasNext lets a caller test for another step without
			// moving.
			var r = PostProcessorContext2.MoveNext(native);
			GC.KeepAlive(this);
			return r;
		}

		/// <summary>
		/// Есть следующий шаг | состояние
		/// </summary>
		/// <returns>Результат проверки</returns>
		public unsafe bool HasNext()
		{
			var native = _native;
			if (native == null)
				throw new ObjectDisposedException("PostprocessorContext");

			var r = PostProcessorContext2.HasNext(native);
			GC.KeepAlive(this);
			return r;
		}

		unsafe PostProcessorContext* GetNative(
			bool forSet)
		{
			// Same disposed check as the public members; forSet is ignored.
			var native = _native;
			if (native == null)
				throw new ObjectDisposedException("PostprocessorContext");

			return native;
		}


		unsafe PostProcessorContext* _native;

		/// <summary>
		/// Lazily created wrappers: null until first read and again after MarkDisposed.
		/// </summary>
		Log _log;
		Progress _progress;
	}
}
