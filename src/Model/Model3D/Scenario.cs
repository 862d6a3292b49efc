/*
 * Presents a native scenario with playback settings, stages and an active flag; every native call
 * gets its pointer from GetScenario, which picks the set or get handle and rejects null.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public class Scenario : Object3D
	{
		private ScenarioStages m_stages;

		internal Scenario(IntPtr Handle) : base(Handle, false)
		{
			// Created once here, so Stages always returns this same instance.
			m_stages = new ScenarioStages(this);
		}

		internal unsafe CTFScenario* GetScenario(bool bForSet)
		{
			var handle = bForSet ? HandleForSet : HandleForGet;
			var p = (CTFScenario*)handle;
			if (p == null)
				throw new NullReferenceException();
			GC.KeepAlive(this);
			return p;
		}

		public unsafe ScenarioPlaybackType PlaybackType { get { var res = (ScenarioPlaybackType)(uint)TDLL_CS.GetPlaybackType(GetScenario(false)); GC.KeepAlive(this); return res; } set { TDLL_CS.SetPlaybackType(GetScenario(true), (CTFScenario.PlaybackType)(uint)value); GC.KeepAlive(this); } }
		/// <summary>
		/// The setter narrows the double to float, so the rate is stored at single precision.
		/// </summary>
		public unsafe double PlaybackRate { get { var res = TDLL_CS.GetPlaybackRate(GetScenario(false)); GC.KeepAlive(this); return res; } set { TDLL_CS.SetPlaybackRate(GetScenario(true), (float) (double) value); GC.KeepAlive(this); } }
		public ScenarioStages Stages { get { return m_stages; } }
		public unsafe bool IsActiveScenario { get { var res = TDLL_CS.GetIsActiveScenario(GetScenario(false)); GC.KeepAlive(this); return res; } }
		public unsafe void MakeActiveScenario()
		{
			if (TDLL_CS.GetIsActiveScenario(GetScenario(false)))
			{
				GC.KeepAlive(this);
				return;
			}
			foreach (var item in Document3D.GetScenarios(Document))
			{
				if (item.IsActiveScenario)
					TDLL_CS.SetIsActiveScenario(item.GetScenario(true), false);
			}
			// Other active scenarios are cleared before this one is set, leaving it the only one
			// flagged among those the document returns.
			TDLL_CS.SetIsActiveScenario(GetScenario(true), true);
			GC.KeepAlive(this);
		}
	}
}
