namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Type of the boundary condition of a lofted body.
	/// </summary>
	public enum TFBoundCondType
	{
		/// <summary>
		/// Free is 0, the default value, and maps to the native free condition.
		/// </summary>
		Free,
		Direction,
		TangentToFace,
		ZeroCurvature,
		ClampedCurvature
	}

	/// <summary>
	/// Type of lofting.
	/// </summary>
	public enum LoftType
	{
		/// <summary>
		/// SetType checks only for Ruled, so Smooth and any unknown value give smooth lofting.
		/// </summary>
		Smooth,
		Ruled
	}
}
