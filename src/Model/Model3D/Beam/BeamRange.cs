/*
 * Defines a nested RangeResults type with two points, FirstPoint and SecondPoint; any code can
 * read them, but only code in this assembly can assign them, through the internal setters.
 */
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Beam
{
	public class BeamRange
	{
		public class RangeResults
		{
			private BasePoint3D _pointOnFirstBeam;

			private BasePoint3D _pointOnSecondBeam;

			public BasePoint3D FirstPoint
			{
				get
				{
					return _pointOnFirstBeam;
				}
				internal set
				{
					_pointOnFirstBeam = value;
				}
			}

			public BasePoint3D SecondPoint
			{
				get
				{
					return _pointOnSecondBeam;
				}
				internal set
				{
					_pointOnSecondBeam = value;
				}
			}

			public RangeResults()
			{
			}
		}

		public BeamRange()
		{
		}
	}
}
