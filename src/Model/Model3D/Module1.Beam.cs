internal partial class Module1
{
	/// <summary>
	/// Inclusive at both ends: IsInRange(5, 0, 5) returns true.
	/// </summary>
	internal static bool IsInRange(int value, int min, int max)
	{
		return value >= min && value <= max;
	}
}
