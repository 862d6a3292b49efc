/*
 * A playback type stored as uint that declares no named values.
 */
namespace SelroLia.Model.Model3D
{
	public enum ScenarioPlaybackType : uint
	{
	}
}
