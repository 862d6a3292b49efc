/*
 * Lets callers enumerate a tool path's stages as managed Stage objects. Each enumerator fetches
 * the native stage iterator from the ToolPath once, at construction, and walks it with the native
 * MoveNext and Reset. Current reads the native current stage and wraps it in the subclass that
 * matches its stage type. Every GetEnumerator call makes a new enumerator, and disposing one only
 * drops its iterator pointer.
 */
using System;
using SelroLia.Cam;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Cam
{
	/// <summary>
	/// Коллекция "кадров" | состояний траектории
	/// </summary>
	public partial class StagesCollection : IEnumerable<Stage>
	{
		internal StagesCollection(ToolPath path)
		{
			_owner = path;
		}

		/// <summary>
		/// Получить неуниверсальный перебиратель для сбора элементов
		/// </summary>
		/// <returns>Перебиратель</returns>
		public virtual IEnumerator GetEnumeratorBase()
		{
			return new Enumerator(_owner);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumeratorBase();
		}

		/// <summary>
		/// Получить универсальный перебиратель для сбора элементов
		/// </summary>
		/// <returns>Перебиратель</returns>
		public virtual IEnumerator<Stage> GetEnumerator()
		{
			return new Enumerator(_owner);
		}

		ToolPath _owner;

		partial class Enumerator : IEnumerator<Stage>
		{
			internal unsafe Enumerator(ToolPath path)
			{
				_owner = path;
				// Read access (forSet false) is requested once, at construction.
				_stages = path.GetNative(false)->get_stages();
			}

			/// <summary>
			/// Текущий "кадр" | состояние
			/// </summary>
			public unsafe Stage Current
			{
				get
				{
					SelroLia.Cam.Stage* stage = _stages->get_Current();
					Stage r;
					// The native stage type picks the wrapper subclass; for example, a Helix stage
					// becomes a HelixStage, so callers can test the concrete type.
					switch (stage->get_Type())
					{
						case StageType.Move: r = new MoveStage(_owner, stage); break;
						case StageType.MoveFrom3D: r = new MoveFrom3DStage(_owner, stage); break;
						case StageType.Helix: r = new HelixStage(_owner, stage); break;
						case StageType.Mode: r = new ModeStage(_owner, stage); break;
						case StageType.SpindleSpeed: r = new SpindleSpeedStage(_owner, stage); break;
						case StageType.Section: r = new SectionStage(_owner, stage); break;
						case StageType.SectionBegin: r = new SectionBeginStage(_owner, stage); break;
						case StageType.SectionEnd: r = new SectionEndStage(_owner, stage); break;
						case StageType.ToolAxis: r = new ToolAxisStage(_owner, stage); break;
						// Any other stage type falls back to the base Stage wrapper.
						default: r = new Stage(_owner, stage); break;
					}
					GC.KeepAlive(this);
					return r;
				}
			}

			[return: MarshalAs(UnmanagedType.I1)]
			public unsafe bool MoveNext()
			{
				// After Dispose the pointer is null, so MoveNext returns false instead of calling
				// native code.
				var r = _stages != null && _stages->MoveNext();
				GC.KeepAlive(this);
				return r;
			}

			public unsafe void Reset()
			{
				if (_stages != null)
					_stages->Reset();
				GC.KeepAlive(this);
			}

			unsafe void Cleanup()
			{
				// Only the pointer is dropped; the native iterator is not released here.
				_stages = null;
			}

			~Enumerator()
			{
				Dispose(false);
			}

			object IEnumerator.Current =>
				Current;

			protected virtual void Dispose(
				[MarshalAs(UnmanagedType.I1)] bool disposing
			)
			{
				Cleanup();
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}

			unsafe ExitCode* _stages;
			ToolPath _owner;
		}
	}
}
