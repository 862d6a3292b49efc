namespace SelroLia.Model.Model3D
{
	using System.Drawing;
	
	public class ViewProjector
	{
		/// <summary>
		/// A struct, so View hands back a copy. To change one member, read View, modify the copy
		/// and assign it back.
		/// </summary>
		public struct ViewCameraParameters
		{
			public System.Numerics.Quaternion Orientation
			{
				get;
				set;
			}
			
			public System.Numerics.Vector3 Translation
			{
				get;
				set;
			}
			
			public ViewFrustum Frustum
			{
				get;
				set;
			}

			public int ScreenWidth
			{
				get;
				set;
			}

			public int ScreenHeight
			{
				get;
				set;
			}
		}

		public ViewProjector.ViewCameraParameters View
		{
			get;
			set;
		}

		/// <summary>
		/// Default color to draw. If it is null then object color is used.
		/// </summary>
		public Color? OverrideColor
		{
			get;
			set;
		}

		/// <summary>
		/// Default line thickness. If it is null then object line thickness is used.
		/// </summary>
		public float? OverrideLineThickness
		{
			get;
			set;
		}

		public bool NeedLabels
		{
			get;
			set;
		}
	}
}
